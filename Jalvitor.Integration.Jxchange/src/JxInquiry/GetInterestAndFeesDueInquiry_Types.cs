/*
 * Declares sealed classes that XmlSerializer attributes map onto elements of a single XML
 * namespace, which every type here names in its XmlType attribute. The simple _Type classes each
 * carry one text value (decimal, string, int or date), mostly with JHANull and Rstr attributes
 * beside it. The _CType classes nest those simple types as child elements in a fixed Order, with
 * record arrays, a Ver_1 child and a trailing Any catch-all. The x_ classes wrap one _CType the
 * same way, so the nesting runs wrapper, then info type, then record array, then simple value
 * types.
 */
using System;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctAnlysCarryOvrBal_Type {
        
        /// <summary>
        /// Typed string like the JHANull property below; the XML form of this member is set by the
        /// attribute on that property.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;

        private decimal valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            // XmlAttribute declares JHANull as an attribute on the element that holds the balance,
            // not as a child element.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            // Rstr is a second attribute on the same element; XML gives no meaning to the order in
            // which the two attributes appear.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            // XmlText declares the decimal as the element's text content, which XmlSerializer
            // reads in invariant XML number form, so "1234.50" with a dot parses and a
            // culture-specific comma such as "1234,50" does not.
            set {
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctAnlysRewType_Type {
        
        private string jHANullField;
        
        private string rstrField;

        /// <summary>
        /// A string rather than a number or date, so any text is accepted for this value with no
        /// format check.
        /// </summary>
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            // Same JHANull attribute shape as the balance type above; only the type of the text
            // value differs.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // Element text is taken as a plain string, so codes of any length or character set fit
            // here.
            set {
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctAnlysAdvaUnColType_Type {
        
        private string jHANullField;
        
        private string rstrField;

        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            // Declared as an attribute, matching the other string-coded types in this file.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // String text content; this class has the same member layout as AcctAnlysRewType_Type
            // and differs from it only in class name.
            set {
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctAnlysPlnRenewDt_Type {
        
        private string jHANullField;
        
        private string rstrField;

        /// <summary>
        /// DateTime is used here with DataType="date" on its property, unlike the other text
        /// values, which have no DataType.
        /// </summary>
        private System.DateTime valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            // DataType="date" maps the value to xs:date, so the text takes year-month-day form
            // with no time part; any time of day in the DateTime is not part of the XML form.
            set {
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctAnlysPlnRenewType_Type {
        
        private string jHANullField;
        
        private string rstrField;

        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            // Same two-attribute layout as the date type above, but its text value is a string.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AnlysCodeDesc_Type {
        
        /// <summary>
        /// The only member, so this element carries text and no attributes.
        /// </summary>
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // Unlike most types here, no JHANull or Rstr attribute is declared; the element is
            // bare text.
            set {
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AnlysStmtDlvryDesc_Type {
        
        /// <summary>
        /// This type has JHANull but no Rstr, so only one attribute is declared for it.
        /// </summary>
        private string jHANullField;

        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // String text content beside the single JHANull attribute.
            set {
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class x_AcctAnlysRateInfo_CType {
        
        /// <summary>
        /// The wrapped info type is the first child; Ver_1 and Any follow it in that fixed order.
        /// </summary>
        private AcctAnlysRateInfo_CType acctAnlysRateInfoField;
        
        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AcctAnlysRateInfo_CType AcctAnlysRateInfo {
            // Every member here has an Order; XmlSerializer requires that once any member of a
            // type sets Order, all of them do, and 0, 1, 2 fix the child sequence.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Ver_1_CType Ver_1 {
            // Order=1 puts Ver_1 after AcctAnlysRateInfo and before any catch-all elements.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public System.Xml.XmlElement[] Any {
            // XmlAnyElement limited to this namespace gathers child elements in that namespace
            // that match no named member, keeping them as raw XmlElement nodes; Order=2 puts them
            // after the known children.
            set {
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctAnlysRateInfo_CType {
        
        private EarnCrRate_Type earnCrRateField;
        
        private EarnCrRateIdx_Type earnCrRateIdxField;
        
        /// <summary>
        /// Same RateVar_Type as negCrRateVarField; in XML only the element name, taken from the
        /// property, tells the earning and negative variants apart.
        /// </summary>
        private RateVar_Type earnCrRateVarField;
        
        private RateVarCode_Type earnCrRateVarCodeField;
        
        private RateFlr_Type earnCrRateFlrField;
        
        /// <summary>
        /// RateCeil_Type is shared with the negative group as well, as are RateVarCode_Type and
        /// RateFlr_Type.
        /// </summary>
        private RateCeil_Type earnCrRateCeilField;
        
        private NegCrRate_Type negCrRateField;
        
        private NegCrRateIdx_Type negCrRateIdxField;
        
        private RateVar_Type negCrRateVarField;
        
        private RateVarCode_Type negCrRateVarCodeField;
        
        private RateFlr_Type negCrRateFlrField;
        
        private RateCeil_Type negCrRateCeilField;
        
        /// <summary>
        /// Each entry is an AcctAnlysRateInfoRec_CType, so rate records can repeat under one array
        /// element.
        /// </summary>
        private AcctAnlysRateInfoRec_CType[] acctAnlysRateArrayField;
        
        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public EarnCrRate_Type EarnCrRate {
            // Orders 0 to 5 hold the earning-credit group: rate, index, variance, variance code,
            // floor and ceiling.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public EarnCrRateIdx_Type EarnCrRateIdx {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public RateVar_Type EarnCrRateVar {
            // Element name EarnCrRateVar comes from the property name, since the XmlElement
            // attribute gives no name.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public RateVarCode_Type EarnCrRateVarCode {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public RateFlr_Type EarnCrRateFlr {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public RateCeil_Type EarnCrRateCeil {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public NegCrRate_Type NegCrRate {
            // Orders 6 to 11 repeat the same six-part pattern for the negative group, using
            // NegCrRate_Type and NegCrRateIdx_Type in place of the earning types.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public NegCrRateIdx_Type NegCrRateIdx {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public RateVar_Type NegCrRateVar {
            // Shares RateVar_Type with EarnCrRateVar at Order 2; swapping the two Order numbers
            // would swap their places in the XML.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public RateVarCode_Type NegCrRateVarCode {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public RateFlr_Type NegCrRateFlr {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public RateCeil_Type NegCrRateCeil {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=12)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AcctAnlysRateInfoRec")]
        public AcctAnlysRateInfoRec_CType[] AcctAnlysRateArray {
            // XmlArray wraps all entries in one AcctAnlysRateArray element, and XmlArrayItem names
            // each entry AcctAnlysRateInfoRec; without it the item name would default to the type
            // name.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public Ver_1_CType Ver_1 {
            // Order=13 puts Ver_1 after the array and before the Any catch-all.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=14)]
        public System.Xml.XmlElement[] Any {
            // The catch-all is last at Order=14, so extra elements in this namespace come after
            // every named child.
            set {
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EarnCrRate_Type {
        
        /// <summary>
        /// Only a decimal value with no attributes, unlike NegCrRate_Type, which also declares
        /// JHANull and Rstr.
        /// </summary>
        private decimal valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            // Decimal text in invariant XML number form.
            set {
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EarnCrRateIdx_Type {
        
        private string jHANullField;
        
        private string rstrField;

        /// <summary>
        /// An int, so the index text must be a whole number within Int32 range; "1.5" or a value
        /// above 2147483647 fails to parse.
        /// </summary>
        private int valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            // XmlText declares the int as the element's text content.
            set {
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NegCrRate_Type {
        
        private string jHANullField;
        
        private string rstrField;

        /// <summary>
        /// Decimal like EarnCrRate_Type, but this type also carries the two attributes.
        /// </summary>
        private decimal valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            // Same decimal text rules as the other balance and rate values here.
            set {
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NegCrRateIdx_Type {
        
        private string jHANullField;
        
        private string rstrField;

        /// <summary>
        /// Int text like EarnCrRateIdx_Type, with the same Int32 limits.
        /// </summary>
        private int valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            // Whole-number text content for the negative-group index.
            set {
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctAnlysRateInfoRec_CType {
        
        /// <summary>
        /// First of four data children, followed by Ver_1 and Any, at Orders 0 to 5.
        /// </summary>
        private AcctAnlysRateType_Type acctAnlysRateTypeField;
        
        private TierBalAmt_Type tierBalAmtField;
        
        private RateLvlAlgSymb_Type rateLvlAlgSymbField;
        
        private RateIdx_Type rateIdxField;
        
        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AcctAnlysRateType_Type AcctAnlysRateType {
            // Order=0 puts the rate type first in each AcctAnlysRateInfoRec element.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TierBalAmt_Type TierBalAmt {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public RateLvlAlgSymb_Type RateLvlAlgSymb {
            // String-typed symbol at Order 2, between the tier amount and the rate index.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public RateIdx_Type RateIdx {
            // RateIdx_Type holds an int, so the index here follows the same Int32 parsing as the
            // group-level indexes.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public System.Xml.XmlElement[] Any {
            // Catch-all for extra elements inside each record, after the named children.
            set {
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctAnlysRateType_Type {
        
        private string jHANullField;
        
        private string rstrField;

        /// <summary>
        /// String text value for the rate type of a record.
        /// </summary>
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // String text content; any text is accepted without a format check.
            set {
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RateLvlAlgSymb_Type {
        
        private string jHANullField;
        
        private string rstrField;

        /// <summary>
        /// String text, so the symbol is stored as written with no parsing into a number.
        /// </summary>
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // Text content of the RateLvlAlgSymb element.
            set {
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RateIdx_Type {
        
        private string jHANullField;
        
        private string rstrField;

        /// <summary>
        /// Int text value, parsed under Int32 limits.
        /// </summary>
        private int valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            // A decimal index text such as "2.0" does not parse into this int.
            set {
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class x_AcctAnlysCntInfo_CType {
        
        /// <summary>
        /// The wrapper nests one AcctAnlysCntInfo_CType and an array of AcctAnlysTrnInqInfo_CType,
        /// then Ver_1 and Any.
        /// </summary>
        private AcctAnlysCntInfo_CType acctAnlysCntInfoField;
        
        private AcctAnlysTrnInqInfo_CType[] acctAnlysTrnInqArrayField;
        
        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AcctAnlysCntInfo_CType AcctAnlysCntInfo {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AcctAnlysTrnInqInfo", IsNullable=false)]
        public AcctAnlysTrnInqInfo_CType[] AcctAnlysTrnInqArray {
            // IsNullable=false means a null entry is not written as an element with xsi:nil; each
            // entry element is named AcctAnlysTrnInqInfo.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ver_1_CType Ver_1 {
            // Order=2 puts Ver_1 after the transaction array.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public System.Xml.XmlElement[] Any {
            // Order=3 catch-all for extra elements in this namespace after Ver_1.
            set {
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctAnlysCntInfo_CType {
        
        /// <summary>
        /// Average, positive and negative collected balances use three separate types, each with
        /// its own element name at Orders 0, 1 and 2.
        /// </summary>
        private AvgColBal_Type avgColBalField;
        
        private AvgPosColBal_Type avgPosColBalField;
        
        private AvgNegColBal_Type avgNegColBalField;
        
        private SerChgAmt_Type serChgAmtField;
        
        private AmtLastIntPd_Type amtLastIntPdField;
        
        private NSFChgWavAmt_Type nSFChgWavAmtField;
        
        private ODIntCycle_Type oDIntCycleField;
        
        /// <summary>
        /// Record array at Order 7, after the seven single-value children.
        /// </summary>
        private AcctAnlysCntInfoRec_CType[] acctAnlysCntArrayField;
        
        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AvgColBal_Type AvgColBal {
            // Order=0 puts AvgColBal first among this type's children.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AvgPosColBal_Type AvgPosColBal {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AvgNegColBal_Type AvgNegColBal {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public SerChgAmt_Type SerChgAmt {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public AmtLastIntPd_Type AmtLastIntPd {
            // Order=4 puts AmtLastIntPd between the service-charge amount and the NSF waiver
            // amount.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public NSFChgWavAmt_Type NSFChgWavAmt {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ODIntCycle_Type ODIntCycle {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=7)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AcctAnlysCntInfoRec")]
        public AcctAnlysCntInfoRec_CType[] AcctAnlysCntArray {
            // Entries are wrapped in one AcctAnlysCntArray element, each named AcctAnlysCntInfoRec
            // by XmlArrayItem.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Ver_1_CType Ver_1 {
            // Order=8 puts Ver_1 after the record array.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        public System.Xml.XmlElement[] Any {
            // Order=9 catch-all comes last among the children of this type.
            set {
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AvgPosColBal_Type {
        
        private string jHANullField;
        
        private string rstrField;

        /// <summary>
        /// Decimal text value with the same invariant number form as the other balances.
        /// </summary>
        private decimal valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            // XmlText declares the decimal as the element's text content.
            set {
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AvgNegColBal_Type {
        
        private string jHANullField;
        
        private string rstrField;

        /// <summary>
        /// Same member layout as AvgPosColBal_Type; only the class name, and so the element it is
        /// used for, differs.
        /// </summary>
        private decimal valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            // Decimal text content of the AvgNegColBal element, read in invariant XML number form.
            set {
            }
        }
    }
}
