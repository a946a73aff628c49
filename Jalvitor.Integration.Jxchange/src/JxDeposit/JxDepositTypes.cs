/*
 * Defines XML-serializable record shapes (CorpPrincInfoRec_CType, AccntInfo_CType,
 * CorpStmtInfo_CType and GuarAppInfo_CType) and the single-value wrapper types that some of their
 * properties use. Each of the four record classes assigns its properties to child elements through
 * XmlElement Order values, so the serializer writes and expects them in that fixed sequence. In
 * each of them, Ver_1 is the next-to-last slot and an Any array is the last, collecting extra
 * elements in the same namespace. The wrapper types carry one value as element text through
 * XmlText, and EmplTitle_Type also carries JHANull and Rstr as attributes. Every class here
 * implements INotifyPropertyChanged through a PropertyChanged event and a protected
 * RaisePropertyChanged helper.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CorpPrincInfoRec_CType : System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backing fields in this class are declared in the same sequence as the Order values of
        /// the properties they pair with, from PrincName through Any.
        /// </summary>
        private PersonName_CType princNameField;
        
        private Addr_CType princAddrField;
        
        private EmplTitle_Type princEmplTitleField;
        
        private TaxId_Type princTaxIdField;
        
        private BirthDt_Type princBirthDtField;
        
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Array paired with Any; its elements are raw XmlElement nodes rather than typed objects.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PersonName_CType PrincName {
            // Order=0 makes PrincName the first child element; because every property in the class
            // has an explicit Order, the serializer uses these numbers rather than declaration
            // order to sequence the output.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Addr_CType PrincAddr {
            // No ElementName is given, so the child element is named after the property
            // (PrincAddr), not after its type Addr_CType.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public EmplTitle_Type PrincEmplTitle {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public TaxId_Type PrincTaxId {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public BirthDt_Type PrincBirthDt {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Ver_1_CType Ver_1 {
            // Order=5 places Ver_1 after all five named elements and just before the Any slot.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        public System.Xml.XmlElement[] Any {
            // Order=6 makes Any the last slot; during reading, elements in the stated namespace
            // that no named property matches are gathered here, while elements from other
            // namespaces are not bound to this member.
            set {
            }
        }

        /// <summary>
        /// Subscribers receive PropertyChangedEventArgs whose PropertyName identifies the property,
        /// per the INotifyPropertyChanged contract.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Declared protected on a sealed class, so in practice only members of this class can call
        /// it; the same holds for each copy of this helper in the file.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EmplTitle_Type : System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// String paired with the JHANull attribute.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            // XmlAttribute without a name uses the property name, so this maps to a JHANull
            // attribute on the EmplTitle element; for a string attribute, a null value means the
            // attribute is not written.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            // Rstr is the second attribute on the same element, also named after its property.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // XmlText makes Value the element's text content beside the two attributes, so this
            // element holds text and no child elements.
            set {
            }
        }
        
        /// <summary>
        /// Each wrapper type exposes its own PropertyChanged event, separate from the one on the
        /// record that holds it.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AccntInfo_CType : System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backing fields in this class are declared in the same sequence as the Order values of
        /// AccntName through Any.
        /// </summary>
        private PersonName_CType accntNameField;
        
        private Addr_CType accntAddrField;
        
        private PhoneInfo_CType accntPhoneField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PersonName_CType AccntName {
            // Order=0 puts AccntName first; the class has five ordered slots, 0 through 4.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Addr_CType AccntAddr {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PhoneInfo_CType AccntPhone {
            // AccntPhone uses PhoneInfo_CType, the same type as GuarPhone in GuarAppInfo_CType;
            // the element name comes from each property, not the type.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Ver_1_CType Ver_1 {
            // Order=3 puts Ver_1 after the three named elements.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        public System.Xml.XmlElement[] Any {
            // Order=4 is the final slot and collects unmatched elements in the stated namespace.
            set {
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CorpStmtInfo_CType : System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Each statement field has its own wrapper type, one per element, so every element can
        /// carry its own schema type.
        /// </summary>
        private CorpStmtType_Type corpStmtTypeField;
        
        private CorpStmtYr_Type corpStmtYrField;
        
        private CorpStmtFiscalYr_Type corpStmtFiscalYrField;
        
        private CorpStmtBegDt_Type corpStmtBegDtField;
        
        private CorpStmtEndDt_Type corpStmtEndDtField;
        
        private CorpStmtAuxDesc_Type corpStmtAuxDescField;
        
        private CorpStmtDt_Type corpStmtDtField;
        
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Holds the raw elements that the Any property binds.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CorpStmtType_Type CorpStmtType {
            // Order=0 starts a sequence of nine slots, 0 through 8, with the seven named statement
            // elements before Ver_1 and Any.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public CorpStmtYr_Type CorpStmtYr {
            // CorpStmtYr wraps an int, so its text must be numeric when read.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public CorpStmtFiscalYr_Type CorpStmtFiscalYr {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public CorpStmtBegDt_Type CorpStmtBegDt {
            // CorpStmtBegDt and CorpStmtEndDt are separate wrapper types, each written as a
            // date-only value.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public CorpStmtEndDt_Type CorpStmtEndDt {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public CorpStmtAuxDesc_Type CorpStmtAuxDesc {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public CorpStmtDt_Type CorpStmtDt {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Ver_1_CType Ver_1 {
            // Order=7 places Ver_1 after CorpStmtDt.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        public System.Xml.XmlElement[] Any {
            // Order=8 makes Any the last slot of this class.
            set {
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CorpStmtType_Type : System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// String paired with the element's text content.
        /// </summary>
        private string valueField;
        
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // XmlText maps this string to the text of the CorpStmtType element instead of a child
            // element.
            set {
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CorpStmtYr_Type : System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// As an int, this field defaults to 0 before any assignment.
        /// </summary>
        private int valueField;
        
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            // The int is written as invariant digits, for example 7 becomes the text 7, and
            // reading non-numeric text fails during deserialization.
            set {
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CorpStmtFiscalYr_Type : System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Separate int holder for the fiscal year, kept apart from CorpStmtYr_Type so each element
        /// keeps its own type.
        /// </summary>
        private int valueField;
        
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            // Same text mapping as CorpStmtYr_Type: the number is the element's whole text
            // content.
            set {
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CorpStmtBegDt_Type : System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// DateTime holder whose time-of-day part is not carried through XML, because of the date
        /// data type on Value.
        /// </summary>
        private System.DateTime valueField;
        
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            // DataType="date" writes only the calendar date in xs:date form, so any time-of-day is
            // dropped, and a value read back has its time at midnight.
            set {
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CorpStmtEndDt_Type : System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// DateTime holder for the end date, handled the same way as the begin date.
        /// </summary>
        private System.DateTime valueField;
        
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            // Also xs:date, so begin and end values carry no time component.
            set {
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CorpStmtAuxDesc_Type : System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// String paired with the element's text.
        /// </summary>
        private string valueField;
        
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // Free text mapped to the element's text content.
            set {
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CorpStmtDt_Type : System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// DateTime holder for CorpStmtDt.
        /// </summary>
        private System.DateTime valueField;
        
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            // Same date-only mapping as the begin and end dates.
            set {
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class GuarAppInfo_CType : System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Fields follow the seventeen ordered slots of this class, 0 through 16.
        /// </summary>
        private LegalName_Type guarLegalNameField;
        
        private Addr_CType guarAddrField;
        
        private PhoneInfo_CType guarPhoneField;
        
        private GuarBnkRptcyYr_Type guarBnkRptcyYrField;
        
        private GuarFinStmtIncl_Type guarFinStmtInclField;
        
        private CollatCode_Type guarCollatCodeField;
        
        private InsurPlcyCode_Type guarInsurPlcyCodeField;
        
        private InsurPlcyDedctAmt_Type guarInsurPlcyDedctAmtField;
        
        private InsurPlcyAmt_Type guarInsurPlcyAmtField;
        
        /// <summary>
        /// Field type TermCnt_Type pairs with a property named GuarInsurPlcyTerm, so the type name
        /// and element name differ here.
        /// </summary>
        private TermCnt_Type guarInsurPlcyTermField;
        
        private TermUnits_Type guarInsurPlcyTermUnitsField;
        
        private CollatLienAmt_Type guarCollatLienAmtField;
        
        private PersonName_CType guarCollatHolderNameField;
        
        private Addr_CType guarCollatHolderAddrField;
        
        private CollatNonApplicant_Type guarCollatNonApplicantField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public LegalName_Type GuarLegalName {
            // Order=0 starts the longest sequence in this file, seventeen slots ending with Ver_1
            // at 15 and Any at 16.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Addr_CType GuarAddr {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PhoneInfo_CType GuarPhone {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public GuarBnkRptcyYr_Type GuarBnkRptcyYr {
            // GuarBnkRptcyYr uses an int wrapper, so its text must be numeric when read.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public GuarFinStmtIncl_Type GuarFinStmtIncl {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public CollatCode_Type GuarCollatCode {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public InsurPlcyCode_Type GuarInsurPlcyCode {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public InsurPlcyDedctAmt_Type GuarInsurPlcyDedctAmt {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public InsurPlcyAmt_Type GuarInsurPlcyAmt {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public TermCnt_Type GuarInsurPlcyTerm {
            // The element is named GuarInsurPlcyTerm after the property, even though its type is
            // TermCnt_Type.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public TermUnits_Type GuarInsurPlcyTermUnits {
            // Pairs with the preceding term element; the two are consecutive slots, 9 and 10.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public CollatLienAmt_Type GuarCollatLienAmt {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public PersonName_CType GuarCollatHolderName {
            // Reuses PersonName_CType, the type also used by PrincName and AccntName; the element
            // name GuarCollatHolderName comes from this property.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public Addr_CType GuarCollatHolderAddr {
            // Reuses Addr_CType, here named GuarCollatHolderAddr and placed right after the
            // holder's name.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public CollatNonApplicant_Type GuarCollatNonApplicant {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public Ver_1_CType Ver_1 {
            // Order=15 places Ver_1 after GuarCollatNonApplicant.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=16)]
        public System.Xml.XmlElement[] Any {
            // Order=16 makes Any the last slot of this class.
            set {
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Takes the property name to report; same protected-on-sealed access as the other copies.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class GuarBnkRptcyYr_Type : System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Int holder whose value is the element's text.
        /// </summary>
        private int valueField;
        
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            // Written as invariant digits, for example 3 becomes the text 3; non-numeric text
            // fails on read.
            set {
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class GuarFinStmtIncl_Type : System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// String paired with the element's text.
        /// </summary>
        private string valueField;
        
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // XmlText maps this string to the GuarFinStmtIncl element's text with no attributes.
            set {
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }
}
