/*
 * These sealed classes map elements of one shared XML namespace to objects for
 * System.Xml.Serialization.XmlSerializer. The "_Type" classes wrap a single value as element text,
 * and most also have optional JHANull and Rstr string attributes. The "_CType" classes are
 * composites whose properties are child elements in a fixed Order, and each ends with an
 * XmlAnyElement array. The composites nest the simple types and each other: TrnTotInfo_CType holds
 * TrnCatType_Type and TrnType_Type, and x_DepTaxInfo_CType holds DepTaxInfo_CType. Every class
 * relies on the implicit public parameterless constructor, which XmlSerializer needs to create
 * instances while reading.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {

    /// <summary>
    /// No TypeName is given, so the class name itself becomes the XML schema type name inside the
    /// namespace. Renaming the class changes the type name that schemas and xsi:type references
    /// see.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TrnType_Type {
        
        /// <summary>
        /// String fields start as null. XmlSerializer leaves out an attribute whose value is null,
        /// so a new instance writes no JHANull attribute until one is assigned.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        /// <summary>
        /// An XmlAttribute with no name takes the property name, so the attribute is written as
        /// JHANull. Renaming this property renames the attribute on the wire.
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
        /// Rstr is a separate optional attribute on the same element, handled independently of
        /// JHANull. Either, both or neither can be present on a given element.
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

        /// <summary>
        /// XmlText makes this string the element's character content instead of a child element. As
        /// a worked example, if the instance sits in a property named TrnType with Rstr "X", Value
        /// "ABC" and JHANull null, it serializes as &lt;TrnType Rstr="X"&gt;ABC&lt;/TrnType&gt;.
        /// </summary>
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
    /// This class has the same attribute-plus-text shape as TrnType_Type. TrnTotInfo_CType uses it
    /// as its first child element, TrnCatType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TrnCatType_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }

    /// <summary>
    /// The composite lists its children as category, type, period, count, amount and then version.
    /// Any unmatched elements from the namespace come last.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TrnTotInfo_CType {
        
        private TrnCatType_Type trnCatTypeField;
        
        private TrnType_Type trnTypeField;
        
        private TrnPeriodType_Type trnPeriodField;
        
        private TrnCnt_Type trnCntField;
        
        private TrnAmt_Type trnAmtField;
        
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// The XmlElement array holds unrecognised child elements as raw DOM nodes. A null array
        /// means there are no extra elements.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// The Order values 0 to 6 fix the sequence in which children are written and expected on
        /// read. Once any member of a class has an Order, XmlSerializer requires every serialized
        /// member to have one. A new child therefore needs its own Order number, and Any must keep
        /// the highest.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TrnCatType_Type TrnCatType {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TrnType_Type TrnType {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TrnPeriodType_Type TrnPeriod {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public TrnCnt_Type TrnCnt {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public TrnAmt_Type TrnAmt {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }

        /// <summary>
        /// XmlAnyElement limited to this Namespace collects child elements from that namespace that
        /// match none of the named members above. Elements from other namespaces are not gathered
        /// into this array. Order 6 keeps it after every named element.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }
    }

    /// <summary>
    /// The tax composite holds the FedWith and StateWith child elements, then Ver_1, then the
    /// catch-all array. This follows the same ordering scheme as TrnTotInfo_CType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DepTaxInfo_CType {
        
        private FedWith_CType fedWithField;
        
        private StateWith_CType stateWithField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FedWith_CType FedWith {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public StateWith_CType StateWith {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }

        /// <summary>
        /// Any again takes the last Order, 3 here, so it follows the three named children.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }
    }
    
    /// <summary>
    /// This wrapper places a whole DepTaxInfo_CType as its first child. That puts the FedWith and
    /// StateWith content one element level deeper, beside a Custom_CType element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class x_DepTaxInfo_CType {
        
        private DepTaxInfo_CType depTaxInfoField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// The DepTaxInfo child is written as its own element, and the members of DepTaxInfo_CType
        /// appear inside it in their own Order sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DepTaxInfo_CType DepTaxInfo {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Custom_CType Custom {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }

        /// <summary>
        /// The wrapper has its own catch-all array for unmatched namespace elements. It is separate
        /// from the one inside the nested DepTaxInfo_CType, so each level keeps the extras found at
        /// that level.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }
    }

    /// <summary>
    /// Unlike the code types further down, the Desc classes declare no JHANull or Rstr attribute.
    /// Each one maps only element text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StmtPrtDesc_Type {
        
        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }

    /// <summary>
    /// StmtFormatDesc_Type is the text-only counterpart of StmtFormatCode_Type below. The Desc
    /// class has no attributes, while the Code class carries both.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StmtFormatDesc_Type {
        
        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StmtCycResetFreqDesc_Type {
        
        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }

    /// <summary>
    /// Each Img...Desc class here has a matching Img...Code class below with the extra JHANull and
    /// Rstr attributes. The two classes in a pair are not linked in code.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ImgIncCrDesc_Type {
        
        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ImgItemsFrntBackDesc_Type {
        
        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ImgItemsPerPgDesc_Type {
        
        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ImgPrtChkOrderDesc_Type {
        
        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }

    /// <summary>
    /// RecCnt_Type keeps the attribute pair of the string types, but its text is typed as an
    /// integer.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RecCnt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// An int field cannot be null, so an unset count holds 0. Through the public getter it is
        /// written as the text 0 instead of being left out.
        /// </summary>
        private int valueField;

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

        /// <summary>
        /// XmlText on an int makes XmlSerializer parse the element text as xs:int when reading.
        /// Empty text, non-digit text or a number beyond the Int32 range makes Deserialize throw an
        /// InvalidOperationException instead of yielding 0.
        /// </summary>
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
    /// PrtAddeType_Type follows the same three-member attribute-plus-text layout as TrnType_Type,
    /// with the text held as a string.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrtAddeType_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ImgActFeeType_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ElecStmtChgWav_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ElecStmtType_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }

    /// <summary>
    /// The Code classes from here to ImgPrtChkOrderCode_Type have JHANull and Rstr attributes plus
    /// string text. Their Desc counterparts above declare the text alone.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StmtFormatCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StmtCycResetFreqCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ImgIncCrCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ImgItemsFrntBackCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ImgItemsPerPgCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ImgPrtChkOrderCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }

    /// <summary>
    /// StmtCrInt_Type stores its value as a string, so no numeric parsing happens on read. This
    /// differs from the int-valued StmtFreq_Type that follows.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StmtCrInt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }

    /// <summary>
    /// StmtFreq_Type has the same readable int layout as RecCnt_Type, with text parsed as xs:int.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StmtFreq_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// An unset frequency stays 0 and is written as 0, because the int field has no null state
        /// to signal that it is absent.
        /// </summary>
        private int valueField;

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

        /// <summary>
        /// The int text follows the same parsing rules as RecCnt_Type.Value: an empty or malformed
        /// element makes deserialization fail.
        /// </summary>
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

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StmtSerChg_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StmtPrtCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }

    /// <summary>
    /// StmtDay_Type repeats the int-text pattern. Its attributes and value are readable through
    /// getters, like RecCnt_Type and StmtFreq_Type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StmtDay_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// The int default of 0 means a new StmtDay_Type instance carries 0 as its text until Value
        /// is assigned.
        /// </summary>
        private int valueField;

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

        /// <summary>
        /// The text is parsed as xs:int. Any range limits on the day number are not enforced here,
        /// so any Int32 value is accepted as written.
        /// </summary>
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
    /// NxtStmtDt_Type keeps the attribute pair but holds a DateTime as its text content.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NxtStmtDt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// The DateTime field starts at DateTime.MinValue, since a value type has no null state.
        /// </summary>
        private System.DateTime valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }

        /// <summary>
        /// DataType "date" maps the text to xs:date, written in yyyy-MM-dd form. Any time of day or
        /// time zone part of the DateTime is not carried in that form, so only the calendar day
        /// crosses the wire.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            set {
            }
        }
    }

    /// <summary>
    /// ItmTrunc_Type has the same JHANull, Rstr and string-text layout as the other code types in
    /// this namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ItmTrunc_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }

        /// <summary>
        /// An XmlText string with no DataType maps to xs:string, so any element text is taken as it
        /// is, with no format check.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }
}
