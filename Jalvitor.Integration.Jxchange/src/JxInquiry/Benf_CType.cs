/*
 * Defines the SOAP message shapes wrapped as TaxPlnAcctSrch, TaxPlnAcctSrchResponse and
 * TaxPlnBenfSrch, along with the XML-serializable record and value types they carry. The three
 * message contracts expose public fields that WCF writes as wrapped body elements in ascending
 * Order. The other classes are XmlSerializer types whose properties read and write private backing
 * fields with no logic of their own, so all behaviour comes from the attributes. Most leaf types
 * pair a text value with two string attributes, JHANull and Rstr, so one element can carry both a
 * value and per-field flags. BenfSrchRec_CType nests a Benf_CType with a key, a spouse description
 * and a plan code, and the message contracts and both record types end with an Any array for
 * unmapped elements.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <summary>
    /// WCF message contract: with IsWrapped=true the body members are written inside a single
    /// TaxPlnAcctSrch element in the shared namespace, ordered by each member's Order value. The
    /// class holds only public fields and no logic, so a caller fills the fields directly before
    /// sending and reads them after deserialization.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="TaxPlnAcctSrch", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class TaxPlnAcctSrchRequest
    {
        /// <summary>
        /// Under XmlSerializer formatting, IsNullable=true writes a null field as an empty element
        /// marked xsi:nil="true" instead of leaving it out, so the receiver can tell an explicit
        /// nil from an absent member. Order=1 puts it first in the wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CustId_Type CustId;
        /// <summary>
        /// Order values here run 1 through 6, then 8 and 10; WCF sorts body members by Order, so
        /// the skipped numbers produce no element and only relative order matters. A new member
        /// needs an Order that places it correctly among these.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountId_CType AccountId;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PersonName_CType PersonName;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TaxId_Type TaxId;
        /// <summary>
        /// PlnCode_Type is the same type used for the plan code in BenfSrchRec_CType, so a value
        /// read from a result record can be assigned here as it is.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PlnCode_Type PlnCode;
        /// <summary>
        /// Custom_CType element at Order 6; because it is nullable, a request with no custom
        /// content still emits a nil Custom element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        /// <summary>
        /// XmlArray with XmlArrayItem writes one IncXtendElemArray wrapper element that holds an
        /// IncXtendElemInfo child per array entry, so a two-entry array gives two IncXtendElemInfo
        /// children. A null array becomes a nil wrapper, while an empty array gives an empty
        /// wrapper with no children.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("IncXtendElemInfo")]
        public IncXtendElemInfo_CType[] IncXtendElemArray;
        /// <summary>
        /// XmlAnyElement collects child elements in the shared namespace that match no other member
        /// when a message is read, and writes the held XmlElement nodes back out when one is sent.
        /// Order=10 places them after every named member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PlnAcctType_Type
    {
        
        /// <summary>
        /// Backing store for the element's text. The type has no attributes, so unlike the
        /// JHANull/Rstr wrappers below it carries only a string, and a null Value on an existing
        /// instance serializes as an empty element.
        /// </summary>
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Response contract wrapped as TaxPlnAcctSrchResponse. Its first five members match the
    /// request's names, types and Order values, so the same nil rules apply. In place of the
    /// request's IncXtendElemArray it carries the result array, and Custom and Any move to Orders 7
    /// and 9.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="TaxPlnAcctSrchResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class TaxPlnAcctSrchResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CustId_Type CustId;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountId_CType AccountId;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PersonName_CType PersonName;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TaxId_Type TaxId;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PlnCode_Type PlnCode;
        /// <summary>
        /// Each array entry is written as a PlnAcctSrchRec child of the PlnAcctSrchRecArray
        /// element. IsNullable=false on the items means a null entry is skipped instead of being
        /// written as a nil child, so a three-slot array with one null yields two children. A null
        /// array still becomes a nil wrapper because the array itself is nullable.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PlnAcctSrchRec", IsNullable=false)]
        public PlnAcctSrchRec_CType[] PlnAcctSrchRecArray;
        /// <summary>
        /// Custom follows the result array at Order 7, one place later than in the request, so the
        /// response body runs identifiers, results, then custom data.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        /// <summary>
        /// Catches unmapped shared-namespace elements after every named member; Order 8 is unused
        /// and creates no element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BenfSrchRec_CType
    {
        
        /// <summary>
        /// Every property of BenfSrchRec_CType carries an explicit Order from 0 to 6, and none sets
        /// IsNullable, so XmlSerializer writes elements in that sequence and omits any property
        /// that is null. XmlSerializer requires that once one member has an Order, every element
        /// member has one, so a new property here needs its own Order.
        /// </summary>
        private Benf_CType benfField;
        
        private BenfKey_Type benfKeyField;
        
        /// <summary>
        /// Holds a text-only BenfSpousDesc_Type, which unlike the Benf_CType leaf types has no
        /// JHANull or Rstr attribute.
        /// </summary>
        private BenfSpousDesc_Type benfSpousDescField;
        
        private PlnCode_Type plnCodeField;
        
        /// <summary>
        /// Exposed as CustomBenfSrchRec, so the XML element takes that property name instead of the
        /// Custom name the message contracts use.
        /// </summary>
        private Custom_CType customBenfSrchRecField;
        
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Receives shared-namespace elements that match none of the mapped properties; a null
        /// array writes nothing.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Benf_CType Benf {
            // The accessors store and return the reference directly with no validation, so an
            // assigned object is shared with the caller and later changes to it show up when
            // serialized.
            get {
                return this.benfField;
            }
            set {
                this.benfField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public BenfKey_Type BenfKey {
            get {
                return this.benfKeyField;
            }
            set {
                this.benfKeyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public BenfSpousDesc_Type BenfSpousDesc {
            get {
                return this.benfSpousDescField;
            }
            set {
                this.benfSpousDescField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public PlnCode_Type PlnCode {
            get {
                return this.plnCodeField;
            }
            set {
                this.plnCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Custom_CType CustomBenfSrchRec {
            get {
                return this.customBenfSrchRecField;
            }
            set {
                this.customBenfSrchRecField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Benf_CType
    {
        
        /// <summary>
        /// Benf_CType is serialized as a strict sequence in property Order 0 to 19. Orders 0
        /// through 12 and 15 are declared IsNullable=true and so appear as nil elements when null.
        /// BenfAddr, Ver_1, Ver_2, BenfDesigId and Ver_3 are not, and are left out entirely when
        /// null.
        /// </summary>
        private BenfCustId_Type benfCustIdField;
        
        private BenfTaxId_Type benfTaxIdField;
        
        private BenfSpousCode_Type benfSpousCodeField;
        
        /// <summary>
        /// The birth, deceased and distribution date wrappers hold a System.DateTime, a value type,
        /// so the only way to send no date is to leave the wrapper reference null, which yields a
        /// nil element.
        /// </summary>
        private BenfBirthDt_Type benfBirthDtField;
        
        private BenfDeceasedDt_Type benfDeceasedDtField;
        
        private BenfPctDist_Type benfPctDistField;
        
        private BenfGender_Type benfGenderField;
        
        /// <summary>
        /// BenfAge_Type holds an int, so a wrapper created without setting Value writes the text 0
        /// and not an empty element.
        /// </summary>
        private BenfAge_Type benfAgeField;
        
        private BenfIncMail_Type benfIncMailField;
        
        /// <summary>
        /// The distribution amount and both withholding wrappers hold decimal values, written and
        /// parsed as invariant-culture text with a period as separator, for example 1250.75.
        /// </summary>
        private BenfDistAmt_Type benfDistAmtField;
        
        private BenfDistDt_Type benfDistDtField;
        
        private BenfFedWith_Type benfFedWithField;
        
        private BenfStateWith_Type benfStateWithField;
        
        /// <summary>
        /// BenfAddr has no IsNullable, so a null address is omitted instead of being sent as nil,
        /// unlike the members before it.
        /// </summary>
        private Addr_CType benfAddrField;
        
        /// <summary>
        /// Ver_1, Ver_2 and Ver_3 sit at Orders 14, 16 and 18, directly after BenfAddr, BenfName
        /// and BenfDesigId; keeping these Order numbers keeps each Ver element at that point in the
        /// sequence.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        private PersonName_CType benfNameField;
        
        private Ver_2_CType ver_2Field;
        
        private BenfDesigId_Type benfDesigIdField;
        
        private Ver_3_CType ver_3Field;
        
        /// <summary>
        /// Any is last at Order 19, after Ver_3, and collects the remaining shared-namespace
        /// elements.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public BenfCustId_Type BenfCustId {
            get {
                return this.benfCustIdField;
            }
            set {
                this.benfCustIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public BenfTaxId_Type BenfTaxId {
            get {
                return this.benfTaxIdField;
            }
            set {
                this.benfTaxIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public BenfSpousCode_Type BenfSpousCode {
            get {
                return this.benfSpousCodeField;
            }
            set {
                this.benfSpousCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public BenfBirthDt_Type BenfBirthDt {
            get {
                return this.benfBirthDtField;
            }
            set {
                this.benfBirthDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public BenfDeceasedDt_Type BenfDeceasedDt {
            get {
                return this.benfDeceasedDtField;
            }
            set {
                this.benfDeceasedDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public BenfPctDist_Type BenfPctDist {
            get {
                return this.benfPctDistField;
            }
            set {
                this.benfPctDistField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public BenfGender_Type BenfGender {
            get {
                return this.benfGenderField;
            }
            set {
                this.benfGenderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public BenfAge_Type BenfAge {
            get {
                return this.benfAgeField;
            }
            set {
                this.benfAgeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public BenfIncMail_Type BenfIncMail {
            get {
                return this.benfIncMailField;
            }
            set {
                this.benfIncMailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public BenfDistAmt_Type BenfDistAmt {
            get {
                return this.benfDistAmtField;
            }
            set {
                this.benfDistAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public BenfDistDt_Type BenfDistDt {
            get {
                return this.benfDistDtField;
            }
            set {
                this.benfDistDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public BenfFedWith_Type BenfFedWith {
            get {
                return this.benfFedWithField;
            }
            set {
                this.benfFedWithField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public BenfStateWith_Type BenfStateWith {
            get {
                return this.benfStateWithField;
            }
            set {
                this.benfStateWithField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public Addr_CType BenfAddr {
            get {
                return this.benfAddrField;
            }
            set {
                this.benfAddrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public PersonName_CType BenfName {
            get {
                return this.benfNameField;
            }
            set {
                this.benfNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public BenfDesigId_Type BenfDesigId {
            get {
                return this.benfDesigIdField;
            }
            set {
                this.benfDesigIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=19)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BenfCustId_Type
    {
        
        /// <summary>
        /// The three fields map to different XML nodes: JHANull and Rstr become attributes on the
        /// element and Value becomes its text. A Value of "123" with JHANull set gives the element
        /// text 123 plus a JHANull attribute.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            // A null attribute string is left off the element entirely, so leaving JHANull and
            // Rstr null sends only the text value.
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // With the text and both attributes null, a non-null wrapper serializes as an empty
            // element. That differs from the nil element sent when the wrapper reference itself is
            // null.
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BenfTaxId_Type
    {
        
        /// <summary>
        /// Same three-part shape as BenfCustId_Type: two string attributes and a string text value,
        /// none of them checked or trimmed by the setters.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BenfSpousCode_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BenfBirthDt_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            // DataType="date" writes only the calendar date in xs:date form, so 1980-03-15 14:30
            // goes out as 1980-03-15 and the time of day is lost. An unset Value is
            // DateTime.MinValue and is sent as 0001-01-01.
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BenfDeceasedDt_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            // Same xs:date handling as BenfBirthDt_Type: any time of day is dropped on the way
            // out, and a value read back carries only the date.
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BenfGender_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BenfAge_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Because the value is an int, the element text must parse as an integer when read;
        /// non-numeric text makes deserialization fail.
        /// </summary>
        private int valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BenfIncMail_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BenfDistAmt_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// A decimal keeps the amount exact, so text such as 12.5 reads back as 12.5 with no binary
        /// rounding.
        /// </summary>
        private decimal valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BenfDistDt_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            // Third xs:date wrapper; BenfDistDt is sent without a time, like the birth and
            // deceased dates.
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BenfFedWith_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Federal withholding uses the same decimal shape as BenfDistAmt_Type, so an unset Value
        /// is written as 0.
        /// </summary>
        private decimal valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BenfStateWith_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// State withholding follows the same pattern, and 0 is sent unless Value is assigned or
        /// the wrapper is left null.
        /// </summary>
        private decimal valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BenfSpousDesc_Type
    {
        
        /// <summary>
        /// Text-only wrapper with no JHANull or Rstr attributes, used by BenfSrchRec_CType and not
        /// by Benf_CType.
        /// </summary>
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Request contract wrapped as TaxPlnBenfSrch. Its members, types, attributes and Order values
    /// match TaxPlnAcctSrchRequest one for one, so only the wrapper element name tells the two
    /// requests apart in the message.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="TaxPlnBenfSrch", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class TaxPlnBenfSrchRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CustId_Type CustId;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountId_CType AccountId;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PersonName_CType PersonName;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TaxId_Type TaxId;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PlnCode_Type PlnCode;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        /// <summary>
        /// Same array layout as the account search request: IncXtendElemInfo children inside an
        /// IncXtendElemArray element, or a nil wrapper when the array is null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("IncXtendElemInfo")]
        public IncXtendElemInfo_CType[] IncXtendElemArray;
        /// <summary>
        /// Any at Order 10 is written after every named member; Orders 7 and 9 are unused and emit
        /// nothing.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
