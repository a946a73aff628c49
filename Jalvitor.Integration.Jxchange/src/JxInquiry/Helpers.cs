/*
 * Defines XmlSerializer mapping types for one shared service namespace, each a sealed class that
 * turns a single value into one XML element. Most of them put a scalar (string, decimal, int or
 * DateTime) in the element's text and carry two optional string attributes beside it. A few hold
 * text only, and one amount type carries a single attribute. OthInsurInfoRec_CType combines
 * several of these types, plus two shared term types and two version records, into an ordered
 * element sequence that ends with a catch-all for unmatched elements. The types share no state,
 * and their attributes alone steer the serializer.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    
    
    /// <summary>
    /// Holds a description as bare element text. It has no JHANull or Rstr attributes, so no null
    /// or restriction marker can be carried.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PostSeq4Desc_Type {

        private string valueField;

        /// <summary>
        /// XmlText puts the string directly inside the element with no child elements, so a null
        /// string gives an empty element.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }

    /// <summary>
    /// Same text-only shape as PostSeq4Desc_Type, with no attributes, so the element can carry
    /// nothing but its text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PostSeq5Desc_Type {

        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }

    /// <summary>
    /// Pattern for the value types below: JHANull and Rstr are written as XML attributes, and Value
    /// is written as the element's text content.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NonPenIncmAmt_Type {

        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        /// <summary>
        /// XmlAttribute with no name takes the property name, so this value goes on the element
        /// itself as a JHANull attribute rather than as a child element.
        /// </summary>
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
        /// A decimal value type cannot be null, so an unset value still maps to 0 rather than to an
        /// absent amount. Absence is signalled through the JHANull attribute instead.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            set {
            }
        }
    }

    /// <summary>
    /// Same three-part layout as NonPenIncmAmt_Type: two string attributes beside a decimal text
    /// value in the same namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PenIncmAmt_Type {

        private string jHANullField;

        private string rstrField;

        private decimal valueField;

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
        public decimal Value {
            set {
            }
        }
    }

    /// <summary>
    /// Same attribute pair as the amount types, but the text maps to int, so text such as 15.5 or
    /// 15.0 cannot be read into it and makes deserialization fail.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrtBilDOM_Type {

        private string jHANullField;

        private string rstrField;

        private int valueField;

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
        /// Plain int text content. Nothing here limits the range, so a day-of-month value is not
        /// checked against 1 to 31.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            set {
            }
        }
    }

    /// <summary>
    /// Decimal text is converted with XmlConvert in invariant form, so the text must use a dot
    /// separator and no grouping: 1234.50 is read, while 1,234.50 makes deserialization fail.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BilAHAmt_Type {

        private string jHANullField;

        private string rstrField;

        private decimal valueField;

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
        public decimal Value {
            set {
            }
        }
    }

    /// <summary>
    /// Same layout as BilAHAmt_Type: two string attributes and a decimal text value.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BilCrLifeAmt_Type {

        private string jHANullField;

        private string rstrField;

        private decimal valueField;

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
        public decimal Value {
            set {
            }
        }
    }

    /// <summary>
    /// Unlike the other amount types here, this one has only the JHANull attribute and no Rstr
    /// attribute.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OthChgAmt_Type {

        private string jHANullField;

        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            set {
            }
        }
    }

    /// <summary>
    /// Same decimal layout. The decimal mapping accepts a leading minus sign, so text such as
    /// -250.00 reads as a negative balance.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NegAmrtzOrignBal_Type {

        private string jHANullField;

        private string rstrField;

        private decimal valueField;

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
        public decimal Value {
            set {
            }
        }
    }

    /// <summary>
    /// Same layout as the other decimal amount types, with JHANull and Rstr as attributes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AnnDebtPmt_Type {

        private string jHANullField;

        private string rstrField;

        private decimal valueField;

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
        public decimal Value {
            set {
            }
        }
    }

    /// <summary>
    /// Pairs the two string attributes with a date-only text value, unlike the decimal types above
    /// it.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LastIntPmtDt_Type {

        private string jHANullField;

        private string rstrField;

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
        /// DataType="date" maps this to xs:date, so only the calendar date is written and any
        /// time-of-day part of the DateTime is dropped.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            set {
            }
        }
    }

    /// <summary>
    /// Text-only type with no attributes, unlike OthInsurCompCode_Type, which it is paired with in
    /// OthInsurInfoRec_CType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OthInsurCompDesc_Type {

        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }

    /// <summary>
    /// The code is plain string text, so nothing here limits its length or restricts it to a fixed
    /// set of codes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OthInsurCompCode_Type {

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
    /// Same attribute pair as the other dated types, with the start date carried as xs:date text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OthInsurStartDt_Type {

        private string jHANullField;

        private string rstrField;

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
        /// Like the other date values, xs:date keeps only the day. A DateTime with 14:30 as its
        /// time goes out as the same date with no time.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            set {
            }
        }
    }

    /// <summary>
    /// Same attribute pair with int text, so the index must be whole-number text within the int
    /// range.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OthInsurIdxNum_Type {

        private string jHANullField;

        private string rstrField;

        private int valueField;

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
        /// An int index. A missing value cannot be told from 0 except through JHANull.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            set {
            }
        }
    }

    /// <summary>
    /// String text with both attributes. The value is free text and is not parsed into a number or
    /// code.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OthInsurAccrBase_Type {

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
    /// Free string text with both attributes. This type supplies the first element, Order 0, of
    /// OthInsurInfoRec_CType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OthInsurText_Type {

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
    /// A composite record of optional insurance details. Element order follows the Order values 0
    /// to 10, not the order the fields are declared in.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OthInsurInfoRec_CType {

        private OthInsurText_Type othInsurTextField;

        private OthInsurAccrBase_Type othInsurAccrBaseField;

        private OthInsurIdxNum_Type othInsurIdxNumField;

        private OthInsurStartDt_Type othInsurStartDtField;

        /// <summary>
        /// The term reuses the shared TermCnt_Type and TermUnits_Type rather than types of its own.
        /// </summary>
        private TermCnt_Type othInsurTermField;

        private TermUnits_Type othInsurTermUnitsField;

        private Ver_1_CType ver_1Field;

        private OthInsurCompCode_Type othInsurCompCodeField;

        private OthInsurCompDesc_Type othInsurCompDescField;

        private Ver_2_CType ver_2Field;

        /// <summary>
        /// Holds unmatched elements as raw XmlElement nodes rather than typed objects, so callers
        /// must read their names and content from the DOM themselves.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Every member of this type carries an explicit Order. XmlSerializer rejects a type where
        /// only some members have one, so any new member needs its own Order value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true)]
        public OthInsurText_Type OthInsurText {
            set {
            }
        }

        /// <summary>
        /// IsNullable=true makes a null member go out as an element marked xsi:nil="true" rather
        /// than being left out, and a nil element read back sets the member to null. Orders 0 to 5
        /// all behave this way.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1, IsNullable=true)]
        public OthInsurAccrBase_Type OthInsurAccrBase {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2, IsNullable=true)]
        public OthInsurIdxNum_Type OthInsurIdxNum {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3, IsNullable=true)]
        public OthInsurStartDt_Type OthInsurStartDt {
            set {
            }
        }

        /// <summary>
        /// The element name comes from the property name, so the shared TermCnt_Type is written
        /// under the element name OthInsurTerm and not under its own type name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4, IsNullable=true)]
        public TermCnt_Type OthInsurTerm {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5, IsNullable=true)]
        public TermUnits_Type OthInsurTermUnits {
            set {
            }
        }

        /// <summary>
        /// Ver_1 and Ver_2 split the sequence. Elements from Order 7 onward sit after the Ver_1
        /// element in the XML, so moving a member across it changes the element order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }

        /// <summary>
        /// This attribute has no IsNullable, so a null member is left out of the XML entirely
        /// rather than written with xsi:nil. Orders 6 to 9 behave this way, unlike Orders 0 to 5.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public OthInsurCompCode_Type OthInsurCompCode {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public OthInsurCompDesc_Type OthInsurCompDesc {
            set {
            }
        }

        /// <summary>
        /// Ver_2 follows the company code and description at Order 9, so it marks the end of the
        /// second group of named elements, which comes before the catch-all.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Ver_2_CType Ver_2 {
            set {
            }
        }

        /// <summary>
        /// Elements in the service namespace that match no member above are taken here, so newer
        /// schema versions can add elements without breaking reads. It must stay last in Order.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=10, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }
    }

    /// <summary>
    /// Each property reads and writes its own backing field, so an instance holds exactly the last
    /// values set. The serializer calls get when writing and set when reading.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnFeeStat_Type {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <summary>
        /// Returns null until a value is set. A null string attribute is omitted when writing, so
        /// the element then carries no JHANull attribute.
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
        /// With XmlText, this string becomes the element's character content. A null value writes
        /// no text, which leaves an empty element.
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
    /// The identifier is kept as a string, so text such as 007 keeps its leading zeros, which an
    /// int mapping would drop.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnFeeId_Type {

        private string jHANullField;

        private string rstrField;

        private string valueField;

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
    /// The value is held as a string rather than a bool, so any text is accepted and nothing here
    /// checks it against particular flag letters.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnFeeCaplze_Type {

        private string jHANullField;

        private string rstrField;

        private string valueField;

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
    /// Decimal remaining amount with getter and setter. An instance that is never set reads back 0,
    /// because that is the default for decimal.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnFeeRemAmt_Type {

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

        /// <summary>
        /// The decimal keeps its scale through XmlConvert, so 125.50m is written as 125.50 and not
        /// as 125.5. Reading 125.50 gives back the same scale.
        /// </summary>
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
    /// Free string text with both attributes. Nothing here validates the charge code against any
    /// list.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnFeeChgCode_Type {

        private string jHANullField;

        private string rstrField;

        private string valueField;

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
    /// Same attribute pair with int text. The field starts at 0, and 0 is what gets written if
    /// Value is never set.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnFeeDayOfMonth_Type {

        private string jHANullField;

        private string rstrField;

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
        /// No range check here. Any int, including 0 or a negative number, is accepted as a day of
        /// month.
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
    /// The frequency units are held as free string text, so the meaning of a given unit value is
    /// left to whatever reads it.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnFeeFreqUnits_Type {

        private string jHANullField;

        private string rstrField;

        private string valueField;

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
    /// Int count that goes with LnFeeFreqUnits_Type. For example, a count of 3 together with a unit
    /// value would mean every third unit, though this type only stores the 3.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnFeeFreq_Type {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Defaults to 0, so an unset frequency goes out as 0 unless JHANull is used to mark it as
        /// absent.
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
        /// The frequency count is paired with the units given by LnFeeFreqUnits_Type. Nothing here
        /// links the two or checks the count is positive.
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
    /// Date-only assessment date with the usual attribute pair, stored in a DateTime field.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnFeeAssmntDt_Type {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// An unset field holds the default DateTime, which is its earliest day, and that day is
        /// what would be written if Value is never assigned.
        /// </summary>
        private System.DateTime valueField;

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
        /// Written as xs:date, so the time portion of the assessment date is not carried.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            // Returns the stored DateTime as it is, with the time of day included. The time is
            // dropped only when the value is written as xs:date. A value read from date text comes
            // back with midnight as its time.
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
