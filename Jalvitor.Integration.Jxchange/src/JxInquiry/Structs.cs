/*
 * Defines the XML shapes of jXchange TPG 2008 messages for a general-ledger info-message inquiry
 * and a loan-bill search, plus the record and amount types of an account-balance record. The
 * request and response classes are WCF message contracts whose public fields become child elements
 * of one wrapper element. The record classes are XmlSerializer types whose properties only store
 * and return a backing field. Most leaf types wrap one int, decimal or string as element text, so
 * each amount or code travels as its own element whose content is Value, and some add XML
 * attributes. No type holds logic or shared state, so the wire layout rests entirely on the
 * attributes' names, namespaces and Order values.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.ServiceModel;
    using System.Xml.Serialization;

    /// <summary>
    /// One entry of the info-message array in GLInfoMsgInqResponse, written by XmlSerializer in the
    /// sequence its Order values give: order number, id, message text, Ver_1, then leftover
    /// elements. Because Order is set on one element member, XmlSerializer requires it on every
    /// element member of the class, so a new property without an Order makes serializer
    /// construction throw InvalidOperationException.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class GLInfoMsgInqRec_CType {
        
        /// <summary>
        /// Each reference-typed backing field starts as null, and a null member is left out on
        /// write because none of these elements is marked nullable.
        /// </summary>
        private InfoMsgOrder_Type infoMsgOrderField;
        
        private InfoMsgId_Type infoMsgIdField;
        
        private InfoMsg_Type infoMsgField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public InfoMsgOrder_Type InfoMsgOrder {
            get {
                return this.infoMsgOrderField;
            }
            set {
                this.infoMsgOrderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public InfoMsgId_Type InfoMsgId {
            get {
                return this.infoMsgIdField;
            }
            set {
                this.infoMsgIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public InfoMsg_Type InfoMsg {
            get {
                return this.infoMsgField;
            }
            set {
                this.infoMsgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// On read, gathers elements in the TPG 2008 namespace that match no named member, so they
        /// can be written back after the known ones; elements from other namespaces are not
        /// collected here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
    
    /// <summary>
    /// Carries an int as element text through XmlText, so an InfoMsgOrder element holding 3 reads
    /// back as Value 3, and text that is empty or not an integer makes deserialization fail with
    /// InvalidOperationException.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class InfoMsgOrder_Type {
        
        /// <summary>
        /// A value type, so it can't be null: a new instance holds 0, and an element that is
        /// written always carries a number.
        /// </summary>
        private int valueField;
        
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
    
    /// <summary>
    /// Holds the element's whole text as a string; unlike the numeric wrappers, no text parsing
    /// takes place, so any content deserializes without a format error.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class InfoMsgId_Type {
        
        private string valueField;
        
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
    /// Same string-text pattern as InfoMsgId_Type; the message text is taken as written, with XML
    /// escaping undone by the reader.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class InfoMsg_Type {
        
        private string valueField;
        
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
    /// Body of the GLInfoMsgInq request: with IsWrapped=true WCF writes one GLInfoMsgInq element in
    /// the TPG namespace and puts each field inside it as a child, sorted by MessageBodyMember
    /// Order. The Order values here are 2, 3, 4, 5 and 7; only their relative size matters for
    /// sorting, so a new field needs a number that places it correctly among these.
    /// </summary>
    [MessageContractAttribute(WrapperName="GLInfoMsgInq", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class GLInfoMsgInqRequest {
        
        /// <summary>
        /// Under XmlSerializer, IsNullable=true makes a null field write as an empty element marked
        /// xsi:nil="true" instead of leaving the element out, so the receiver sees BrCode either
        /// way.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [XmlElementAttribute(IsNullable=true)]
        public BrCode_Type BrCode;
        
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [XmlElementAttribute(IsNullable=true)]
        public GLCostCtr_Type GLCostCtr;
        
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [XmlElementAttribute(IsNullable=true)]
        public GLProdCode_Type GLProdCode;
        
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Collects unmatched TPG-namespace elements after the named body members; it has no
        /// IsNullable setting, so a null array writes nothing.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Body of GLInfoMsgInqResponse: it repeats the request's BrCode, GLCostCtr and GLProdCode at
    /// the same Order numbers, adds AcctId at Order 1 and puts the record array at Order 5, which
    /// moves Custom to 6 and Any to 8.
    /// </summary>
    [MessageContractAttribute(WrapperName="GLInfoMsgInqResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class GLInfoMsgInqResponse {
        
        /// <summary>
        /// Only the response has an Order 1 member; the request's first body member is at Order 2,
        /// which still sorts first there.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [XmlElementAttribute(IsNullable=true)]
        public AcctId_Type AcctId;
        
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [XmlElementAttribute(IsNullable=true)]
        public BrCode_Type BrCode;
        
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [XmlElementAttribute(IsNullable=true)]
        public GLCostCtr_Type GLCostCtr;
        
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [XmlElementAttribute(IsNullable=true)]
        public GLProdCode_Type GLProdCode;
        
        /// <summary>
        /// Written as a GLInfoMsgInqRecArray wrapper holding one GLInfoMsgInqRec child per entry.
        /// XmlArray IsNullable=true turns a null array into a nil wrapper, while IsNullable=false
        /// on the items means null entries are skipped instead of written as nil. An empty array
        /// gives an empty wrapper, so readers should treat a null array and a zero-length array as
        /// different cases.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [XmlArrayAttribute(IsNullable=true)]
        [XmlArrayItemAttribute("GLInfoMsgInqRec", IsNullable=false)]
        public GLInfoMsgInqRec_CType[] GLInfoMsgInqRecArray;
        
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Holds element text as a string, with the same no-parsing behavior as the other string
    /// wrappers in this file.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BalType_Type {
        
        private string valueField;
        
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
    /// Account-balance record with twenty-eight named elements at Order 0 through 27, then Any at
    /// Order 28, written in that sequence. Ver_1 sits at 24 and Ver_2 at 27, so the two real-time
    /// amounts come between them; inserting a member in the middle means renumbering every member
    /// after it, and every element member must keep an Order or serializer construction fails.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctBalInqRec_CType {
        
        private YestBal_Type yestBalField;
        
        private FltAmt_Type fltAmtField;
        
        private HldAmt_Type hldAmtField;
        
        private ODProtAmt_Type oDProtAmtField;
        
        private BnceProtAmt_Type bnceProtAmtField;
        
        private ODLmt_Type oDLmtField;
        
        private AccrInt_Type accrIntField;
        
        private TrnDrPostAmt_Type trnDrPostAmtField;
        
        private TrnCrPostAmt_Type trnCrPostAmtField;
        
        private MemoDrPostAmt_Type memoDrPostAmtField;
        
        private MemoCrPostAmt_Type memoCrPostAmtField;
        
        private ACHDrPostAmt_Type aCHDrPostAmtField;
        
        private ACHCrPostAmt_Type aCHCrPostAmtField;
        
        private PODDrPostAmt_Type pODDrPostAmtField;
        
        private PODCrPostAmt_Type pODCrPostAmtField;
        
        private ATMDrPostAmt_Type aTMDrPostAmtField;
        
        private ATMCrPostAmt_Type aTMCrPostAmtField;
        
        private TellerDrPostAmt_Type tellerDrPostAmtField;
        
        private TellerCrPostAmt_Type tellerCrPostAmtField;
        
        private SweepAvlDrAmt_Type sweepAvlDrAmtField;
        
        private SweepAvlCrAmt_Type sweepAvlCrAmtField;
        
        private InvestAcctDrAmt_Type investAcctDrAmtField;
        
        private InvestAcctCrAmt_Type investAcctCrAmtField;
        
        private Custom_CType customAcctBalInqRecField;
        
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// These two fields reuse the TrnDrPostAmt_Type and TrnCrPostAmt_Type wrappers also used by
        /// trnDrPostAmtField and trnCrPostAmtField.
        /// </summary>
        private TrnDrPostAmt_Type realTimeTrnDrPostAmtField;
        
        private TrnCrPostAmt_Type realTimeTrnCrPostAmtField;
        
        private Ver_2_CType ver_2Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public YestBal_Type YestBal {
            get {
                return this.yestBalField;
            }
            set {
                this.yestBalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public FltAmt_Type FltAmt {
            get {
                return this.fltAmtField;
            }
            set {
                this.fltAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public HldAmt_Type HldAmt {
            get {
                return this.hldAmtField;
            }
            set {
                this.hldAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ODProtAmt_Type ODProtAmt {
            get {
                return this.oDProtAmtField;
            }
            set {
                this.oDProtAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public BnceProtAmt_Type BnceProtAmt {
            get {
                return this.bnceProtAmtField;
            }
            set {
                this.bnceProtAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ODLmt_Type ODLmt {
            get {
                return this.oDLmtField;
            }
            set {
                this.oDLmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public AccrInt_Type AccrInt {
            get {
                return this.accrIntField;
            }
            set {
                this.accrIntField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public TrnDrPostAmt_Type TrnDrPostAmt {
            get {
                return this.trnDrPostAmtField;
            }
            set {
                this.trnDrPostAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public TrnCrPostAmt_Type TrnCrPostAmt {
            get {
                return this.trnCrPostAmtField;
            }
            set {
                this.trnCrPostAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public MemoDrPostAmt_Type MemoDrPostAmt {
            get {
                return this.memoDrPostAmtField;
            }
            set {
                this.memoDrPostAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public MemoCrPostAmt_Type MemoCrPostAmt {
            get {
                return this.memoCrPostAmtField;
            }
            set {
                this.memoCrPostAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public ACHDrPostAmt_Type ACHDrPostAmt {
            get {
                return this.aCHDrPostAmtField;
            }
            set {
                this.aCHDrPostAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public ACHCrPostAmt_Type ACHCrPostAmt {
            get {
                return this.aCHCrPostAmtField;
            }
            set {
                this.aCHCrPostAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public PODDrPostAmt_Type PODDrPostAmt {
            get {
                return this.pODDrPostAmtField;
            }
            set {
                this.pODDrPostAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public PODCrPostAmt_Type PODCrPostAmt {
            get {
                return this.pODCrPostAmtField;
            }
            set {
                this.pODCrPostAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public ATMDrPostAmt_Type ATMDrPostAmt {
            get {
                return this.aTMDrPostAmtField;
            }
            set {
                this.aTMDrPostAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public ATMCrPostAmt_Type ATMCrPostAmt {
            get {
                return this.aTMCrPostAmtField;
            }
            set {
                this.aTMCrPostAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public TellerDrPostAmt_Type TellerDrPostAmt {
            get {
                return this.tellerDrPostAmtField;
            }
            set {
                this.tellerDrPostAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public TellerCrPostAmt_Type TellerCrPostAmt {
            get {
                return this.tellerCrPostAmtField;
            }
            set {
                this.tellerCrPostAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public SweepAvlDrAmt_Type SweepAvlDrAmt {
            get {
                return this.sweepAvlDrAmtField;
            }
            set {
                this.sweepAvlDrAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public SweepAvlCrAmt_Type SweepAvlCrAmt {
            get {
                return this.sweepAvlCrAmtField;
            }
            set {
                this.sweepAvlCrAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public InvestAcctDrAmt_Type InvestAcctDrAmt {
            get {
                return this.investAcctDrAmtField;
            }
            set {
                this.investAcctDrAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public InvestAcctCrAmt_Type InvestAcctCrAmt {
            get {
                return this.investAcctCrAmtField;
            }
            set {
                this.investAcctCrAmtField = value;
            }
        }
        
        /// <summary>
        /// The element is named CustomAcctBalInqRec after the property, although its content has
        /// the Custom_CType shape that the message contracts write under the name Custom.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public Custom_CType CustomAcctBalInqRec {
            get {
                return this.customAcctBalInqRecField;
            }
            set {
                this.customAcctBalInqRecField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// The element name comes from the property, not the type, so RealTimeTrnDrPostAmt and
        /// TrnDrPostAmt share a content shape and differ on the wire only by name and position.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public TrnDrPostAmt_Type RealTimeTrnDrPostAmt {
            get {
                return this.realTimeTrnDrPostAmtField;
            }
            set {
                this.realTimeTrnDrPostAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public TrnCrPostAmt_Type RealTimeTrnCrPostAmt {
            get {
                return this.realTimeTrnCrPostAmtField;
            }
            set {
                this.realTimeTrnCrPostAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        /// <summary>
        /// Kept at Order 28, after every named member, so unknown trailing TPG elements are written
        /// last; a new named member must sort before it.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=28)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
    
    /// <summary>
    /// Decimal amount as element text; XmlSerializer formats it with XmlConvert, so it uses a
    /// period and no grouping whatever the thread culture, e.g. 1234.50m is written as 1234.50 and
    /// text such as 1,234.50 fails to parse.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BnceProtAmt_Type {
        
        private decimal valueField;
        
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
    
    /// <summary>
    /// Decimal wrapper shared by TrnDrPostAmt and RealTimeTrnDrPostAmt in AcctBalInqRec_CType, so
    /// changing its shape changes both elements.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TrnDrPostAmt_Type {
        
        private decimal valueField;
        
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
    
    /// <summary>
    /// Decimal wrapper shared by TrnCrPostAmt and RealTimeTrnCrPostAmt, so a change here reaches
    /// both elements of the balance record.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TrnCrPostAmt_Type {
        
        private decimal valueField;
        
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
    
    /// <summary>
    /// Same decimal-text pattern; an element with no content fails deserialization rather than
    /// yielding 0.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MemoDrPostAmt_Type {
        
        private decimal valueField;
        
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
    
    /// <summary>
    /// Unlike the plain amount wrappers, adds two string XML attributes, JHANull and Rstr, next to
    /// the decimal text of the same element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHDrPostAmt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Because Value is a decimal, the element text is always written, so an element carrying
        /// only attributes still writes 0 as its content.
        /// </summary>
        private decimal valueField;
        
        /// <summary>
        /// Written as an attribute on the element, not as a child; a null value leaves the
        /// attribute out.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <summary>
        /// Also an attribute on the element; a null value leaves it out independently of JHANull.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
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
    
    /// <summary>
    /// Credit-side twin of ACHDrPostAmt_Type with the same JHANull and Rstr attributes and decimal
    /// text; each member follows the same null and zero rules.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHCrPostAmt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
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
    
    /// <summary>
    /// Body of the LnBilSrch request, wrapped in a LnBilSrch element with fields sorted by Order 1
    /// through 5 and Any at 7; each nullable field that is left null is sent as a nil element.
    /// </summary>
    [MessageContractAttribute(WrapperName="LnBilSrch", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class LnBilSrchRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [XmlElementAttribute(IsNullable=true)]
        public AccountId_CType InAcctId;
        
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [XmlElementAttribute(IsNullable=true)]
        public StartDt_Type StartDt;
        
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [XmlElementAttribute(IsNullable=true)]
        public EndDt_Type EndDt;
        
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [XmlElementAttribute(IsNullable=true)]
        public IncPaidBil_Type IncPaidBil;
        
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Body of LnBilSrchResponse: it repeats the request's InAcctId, StartDt, EndDt and IncPaidBil
    /// at the same Order numbers, then adds the record array at 5, Custom at 6 and Any at 8.
    /// </summary>
    [MessageContractAttribute(WrapperName="LnBilSrchResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class LnBilSrchResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [XmlElementAttribute(IsNullable=true)]
        public AccountId_CType InAcctId;
        
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [XmlElementAttribute(IsNullable=true)]
        public StartDt_Type StartDt;
        
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [XmlElementAttribute(IsNullable=true)]
        public EndDt_Type EndDt;
        
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [XmlElementAttribute(IsNullable=true)]
        public IncPaidBil_Type IncPaidBil;
        
        /// <summary>
        /// Same array pattern as the GL response: a LnBilSrchRecArray wrapper with one LnBilSrchRec
        /// child per entry, a nil wrapper for a null array, and null entries skipped.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [XmlArrayAttribute(IsNullable=true)]
        [XmlArrayItemAttribute("LnBilSrchRec", IsNullable=false)]
        public LnBilSrchRec_CType[] LnBilSrchRecArray;
        
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Plain decimal-text wrapper with no attributes; a new instance writes 0.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PODDrPostAmt_Type {
        
        private decimal valueField;
        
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
    
    /// <summary>
    /// Plain decimal-text wrapper with no attributes, parsed and written through XmlConvert like
    /// the other amounts.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PODCrPostAmt_Type {
        
        private decimal valueField;
        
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
    
    /// <summary>
    /// Plain decimal-text wrapper with no attributes; unlike its credit counterpart below, it
    /// carries no Rstr.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ATMDrPostAmt_Type {
        
        private decimal valueField;
        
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
    
    /// <summary>
    /// Carries only the Rstr attribute, not JHANull, beside its decimal text, which sets it apart
    /// from both the ATM debit wrapper and the ACH wrappers.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ATMCrPostAmt_Type {
        
        private string rstrField;
        
        private decimal valueField;
        
        /// <summary>
        /// An attribute on the element; a null value leaves it out, while Value is always written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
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
    
    /// <summary>
    /// Plain decimal-text wrapper; empty or non-numeric text fails deserialization.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TellerDrPostAmt_Type {
        
        private decimal valueField;
        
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
    
    /// <summary>
    /// Plain decimal-text wrapper with no attributes, written under the TellerCrPostAmt element of
    /// the balance record.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TellerCrPostAmt_Type {
        
        private decimal valueField;
        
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
}
