/*
 * Declares eleven sealed classes. Each one wraps a single scalar as the text of an XML element in
 * the jXchange TPG 2008 namespace, with two optional string attributes, JHANull and Rstr, beside
 * it. Five wrap a string, one wraps a DateTime written as xs:date, two wrap an int and three wrap
 * a decimal. None of them implements change notification, so every setter only stores its value
 * and raises nothing. The instances share no state, validate nothing and need no call order: the
 * XmlSerializer creates them, calls the setters while reading, and calls the getters while
 * writing.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {

    /// <summary>
    /// The federal withholding adapter id.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FedWithAdptrId_Type {

        /// <summary>
        /// Backing store for the JHANull attribute. It stays null on a new instance, and a null
        /// string is not written as an attribute, so a fresh wrapper serializes with no JHANull at
        /// all.
        /// </summary>
        private string jHANullField;

        /// <summary>
        /// Backing store for the Rstr attribute. Like JHANull, it is carried as an opaque string,
        /// and the class puts no check on its content.
        /// </summary>
        private string rstrField;

        /// <summary>
        /// Holds the element text. Null and an empty string both produce an element with no text,
        /// so the two cannot be told apart after a round trip.
        /// </summary>
        private string valueField;

        /// <summary>
        /// The attribute name comes from the property name. Renaming JHANull or Rstr therefore
        /// changes the XML and stops it binding with the other side; the same holds for every
        /// wrapper in this file.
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
        /// XmlText makes this the element's character content rather than a child element. The
        /// serializer allows only one XmlText member per class, next to any number of attributes.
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
    /// The federal withholding end date, as xsd:date.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FedWithEndDt_Type {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// A DateTime cannot be null, so a new instance holds DateTime.MinValue here. That day is
        /// written out unless Value is set first.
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
        /// Only the calendar day is written. A Value that carries a time of day loses it, and
        /// reading the text back gives midnight of the same day.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// The state withholding multi-state indicator.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StateWithMultiStateInd_Type {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// An int has no null state. An unset Value is 0 and is written as the text 0, so a zero
        /// sent by the other side and a field that was never set look the same here.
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
        /// The serializer writes the int in invariant form, so -12 becomes the text -12 with no
        /// group separators, whatever the thread culture. Text that is not a whole number within
        /// int range cannot be read into this property.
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
    /// The state withholding controlling state.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StateWithControllingState_Type {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Same int handling as StateWithMultiStateInd_Type: the value is 0 when unset, and no
        /// range check is applied to what may be stored.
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
    /// The aggregate key of an account.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AggrKey_Type {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// The serializer escapes characters such as &amp; and &lt; on write and unescapes them on
        /// read, so the string may hold them as they are.
        /// </summary>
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
    /// The restriction code of an account.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FRestrCd_Type {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Same string shape as AggrKey_Type. No list of allowed codes is enforced, so any string,
        /// including null, is accepted.
        /// </summary>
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
    /// The credit bureau inquiry indicator.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CreditBureauInquiryInd_Type {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// The indicator is kept as free text; nothing here limits it to a fixed set of values.
        /// </summary>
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
    /// The credit bureau data request indicator.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CreditBureauDataReqInd_Type {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Same unchecked string handling as CreditBureauInquiryInd_Type; the two indicators are
        /// set independently.
        /// </summary>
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
    /// The next due amount of an account.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NextDueAmt_Type {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// A decimal defaults to 0, so an unset amount is written as 0, just like a real zero
        /// amount.
        /// </summary>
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
        /// The serializer writes the decimal in invariant culture and keeps its scale: 12.50m is
        /// written as 12.50 and 12.5m as 12.5, always with a period as the separator.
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
    /// The maturity amount of an account.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TDCMatAmt_Type {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Same decimal handling as NextDueAmt_Type. A negative amount is written with a leading
        /// minus, and no sign or range check is made here.
        /// </summary>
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
    /// The held amount of an account.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TDCHeldAmt_Type {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Same decimal default and formatting as the other amount wrappers in this file.
        /// </summary>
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
}
