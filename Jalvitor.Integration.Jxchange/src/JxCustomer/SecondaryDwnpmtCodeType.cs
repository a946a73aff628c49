/*
 * Defines data holders for XML messages. Each type maps one element to a text Value plus two
 * string attributes, JHANull and Rstr, through XmlSerializer attributes. No type here refers to
 * another, so each stands alone. An instance is filled either by setting its properties or by
 * XmlSerializer reading an element, which creates the object itself and assigns through the public
 * setters. Value is a string for codes, descriptions and identifiers, and a decimal for amounts
 * and figures. From LnPmtToIncmPct onward, every setter stores its field and then calls
 * RaisePropertyChanged with the property's name.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    using System.Xml.Serialization;

    /// <summary>
    /// Holds one down-payment source code as element text, with JHANull and Rstr as attributes on
    /// the same element. The namespace must match the exchange schema, because XmlSerializer
    /// matches elements by name and namespace together, so a different string makes this type's
    /// elements go unrecognised.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class DownPmtSrcCode_Type : object, System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// Null by default. XmlSerializer leaves a null attribute out of its output, so an unset
        /// JHANull produces no attribute at all rather than an empty one.
        /// </summary>
        private string jHANullField;

        /// <summary>
        /// Also null until set. When an element is read, this stays null if the element carries no
        /// Rstr attribute.
        /// </summary>
        private string rstrField;

        /// <summary>
        /// Holds the element's text. Assigning null here still writes the element, but with no text
        /// inside it.
        /// </summary>
        private string valueField;

        /// <summary>
        /// Attribute members sit on the element itself rather than as child elements. JHANull is
        /// kept as a string, so whatever text arrives passes through without parsing.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
            }
        }

        /// <summary>
        /// Rstr is also a plain string attribute, so no set of allowed values is enforced here.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get
            {
                // Returns the stored string untouched. No trimming or case change happens on the
                // way out, so what was set is what is read.
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
            }
        }

        /// <summary>
        /// Value is the element's own text content. A type may have only one XmlText member, so any
        /// further data must go in attributes.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        /// <summary>
        /// Under [Serializable] binary serialization this event's backing delegate is part of the
        /// object state, so any attached handler's target must itself be serializable.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Because the class is sealed, protected gives no more access than private: only code
        /// inside this type can call it. The event is copied to a local first, so a handler removed
        /// on another thread between the null test and the call cannot leave a null delegate to
        /// invoke. Handlers run synchronously on the caller's thread, and an exception from one
        /// propagates back to the caller.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // A new args object is made only when at least one handler is attached, so raising
                // with no subscribers allocates nothing.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
	/// <summary>
	/// Holds a down-payment source description as element text. It has the same shape as the code
	/// type above and is kept as a separate type so the schema can name each element on its own.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	[System.SerializableAttribute]
	public sealed class DownPmtSrcDesc_Type : System.ComponentModel.INotifyPropertyChanged
	{
        /// <summary>
        /// Binary serialization under [Serializable] records these field names. Renaming a field
        /// changes that stored form, even though the XML names, which come from the properties,
        /// stay the same.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Descriptive text is stored as given, including markup characters. XmlSerializer escapes
        /// those on output, so "A &amp; B" is written as "A &amp;amp; B" and read back as "A &amp;
        /// B".
        /// </summary>
        private string valueField;

        /// <summary>
        /// Declared ahead of the properties here. Member order has no effect on the XML in this
        /// type, because every property is either an attribute or the text, and attribute order
        /// carries no meaning in XML.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Same copy-then-test pattern as the code type. Handlers receive this instance as the
        /// sender and only the property name in the args.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
            }
        }

        /// <summary>
        /// The only XmlText member in this type, so all text content read from the element lands
        /// here as one string.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

	/// <summary>
	/// Holds a SecdLnAmt amount as a decimal text value, with the same two string attributes.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	[System.SerializableAttribute()]
	public sealed class SecdLnAmt_Type : object, System.ComponentModel.INotifyPropertyChanged
	{
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// A decimal defaults to 0, so an amount that was never assigned looks the same as a real
        /// zero in this field. The JHANull attribute is the separate flag for marking the value
        /// null.
        /// </summary>
        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
            }
        }

        /// <summary>
        /// As XML text the decimal is written with the invariant culture, so 1234.50m becomes
        /// "1234.50" with a dot whatever the machine locale.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get
            {
                // Text is read into this decimal by xs:decimal rules. "1234.50" parses, but
                // "1,234.50" or "1.2E3" makes deserialization fail with an exception.
                return this.valueField;
            }
            // Any decimal is accepted, including negatives and values with many places. For
            // example, 12.345m is written as "12.345", with no rounding to two places.
            set
            {
                // Decimal is a value type, and there is no companion flag to suppress it, so
                // XmlSerializer writes this text every time. An amount that was never set
                // therefore goes out as "0".
                this.valueField = value;
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Holds a SecdLnCode value as text. Leading or trailing characters are kept as given, since no
    /// trimming happens on set.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	[System.SerializableAttribute()]
	public sealed class SecdLnCode_Type : object, System.ComponentModel.INotifyPropertyChanged
	{
        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                // Assigning "" or null both give an element with no text characters in the output.
                this.valueField = value;
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Being sealed, the class cannot be extended to call this from elsewhere. Only a setter
        /// inside this type can raise the event.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Holds a SecdLnDesc description as text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	[System.SerializableAttribute()]
	public sealed class SecdLnDesc_Type : object, System.ComponentModel.INotifyPropertyChanged
	{
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// No length limit is applied here, so a string of any size is stored and written as is.
        /// </summary>
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Holds an LnClsPmtAmt amount. Like the other decimal types, an unset value reads as 0.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	[System.SerializableAttribute()]
	public sealed class LnClsPmtAmt_Type : System.ComponentModel.INotifyPropertyChanged
    {
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Starts at 0m with a scale of 0, so an unset value is written as "0", not "0.00".
        /// </summary>
        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                // No rounding happens on set: 123.456m keeps three decimal places and is written
                // as "123.456".
                this.valueField = value;
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Holds an LOCAcctId identifier as a string, so leading zeros survive: "00123" stays "00123",
    /// where a numeric type would give 123.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	[System.SerializableAttribute()]
	public sealed class LOCAcctId_Type : System.ComponentModel.INotifyPropertyChanged
	{
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Compared as strings, "00123" and "123" are different values. Two identifiers that differ
        /// only in padding are therefore not equal here.
        /// </summary>
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Holds an LOCCustId identifier as a string, for the same leading-zero reason as the account
    /// identifier.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	[System.SerializableAttribute()]
	public sealed class LOCCustId_Type : System.ComponentModel.INotifyPropertyChanged
	{
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Null, empty and whitespace-only strings are all stored as given. Nothing on set rejects
        /// them.
        /// </summary>
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Holds a CombLTV figure as a decimal. No range is checked on set, so negative or very large
    /// values are stored as given.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	[System.SerializableAttribute()]
	public sealed class CombLTV_Type : System.ComponentModel.INotifyPropertyChanged
	{
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Stored with the scale it is given, so 80.00m is written as "80.00" and 80m as "80".
        /// </summary>
        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
            }
        }

        /// <summary>
        /// XmlText is the short form of XmlTextAttribute and behaves the same.
        /// </summary>
        [XmlText]
        public decimal Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Holds a currency code as text. No length or format check is made on set.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	[System.SerializableAttribute()]
	public sealed class CurrencyCode_Type : System.ComponentModel.INotifyPropertyChanged
	{
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Case is kept as given, so "usd" and "USD" are stored and written as different texts.
        /// </summary>
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Holds a TotDownPmtAmt amount as a decimal. Decimal keeps the scale it is given, so 500m and
    /// 500.00m are written as "500" and "500.00".
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	[System.SerializableAttribute()]
	public sealed class TotDownPmtAmt_Type : System.ComponentModel.INotifyPropertyChanged
	{
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Negative amounts are accepted and written with a leading minus sign: -250m becomes
        /// "-250".
        /// </summary>
        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Holds an ExcLndPlcyCode value as text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	[System.SerializableAttribute()]
	public sealed class ExcLndPlcyCode_Type : System.ComponentModel.INotifyPropertyChanged
    {
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Kept as a string, so a code that looks numeric keeps its form: "07" stays "07" and is
        /// not turned into 7.
        /// </summary>
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }


    /// <summary>
    /// Holds an LnPmtToIncmPct figure as a decimal. Its setters, like those of the types below,
    /// call RaisePropertyChanged after each assignment.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	[System.SerializableAttribute()]
	public sealed class LnPmtToIncmPct_Type : object, System.ComponentModel.INotifyPropertyChanged
	{
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Written exactly as the decimal's digits, with no conversion between a fraction and a
        /// percentage. For example, 0.35m writes "0.35" and 35m writes "35".
        /// </summary>
        private decimal valueField;


        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
                // The string must match the property name exactly. Nothing checks it at compile
                // time, so renaming JHANull means changing this literal by hand.
                this.RaisePropertyChanged("JHANull");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
                // Notifies with "Rstr" only after storing. If a handler throws, the exception
                // leaves the setter, but the new value has already been kept.
                this.RaisePropertyChanged("Rstr");
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                // The field is stored before the notification call, so the call always follows a
                // completed update.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called by all three setters in this type. The args carry only the name, so a handler
        /// must read the new value back through the property.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Holds an InvrInsurCode value as text, with notifying setters.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	[System.SerializableAttribute()]
	public sealed class InvrInsurCode_Type : object, System.ComponentModel.INotifyPropertyChanged
	{

        private string jHANullField;

        private string rstrField;

        private string valueField;


        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                // XmlSerializer runs this setter while reading, too. No handler can be attached
                // yet at that point, because the serializer creates the instance itself, so
                // nothing is notified during deserialization.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Holds an InvrPurpCode value as text, with notifying setters.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	[System.SerializableAttribute()]
	public sealed class InvrPurpCode_Type : object, System.ComponentModel.INotifyPropertyChanged
	{

        private string jHANullField;

        private string rstrField;

        private string valueField;


        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
                // Setting JHANull and then Value raises two separate notifications, one per
                // property, in the order the setters are called.
                this.RaisePropertyChanged("JHANull");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
                // Assigning null is allowed here, and it still notifies with the name "Value".
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Holds a MoDebtAmt amount as a decimal, with notifying setters.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	[System.SerializableAttribute()]
	public sealed class MoDebtAmt_Type : object, System.ComponentModel.INotifyPropertyChanged
	{

        private string jHANullField;

        private string rstrField;

        private decimal valueField;


        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
                // Every set notifies, even when the new value equals the old one, since no
                // comparison is made first.
                this.RaisePropertyChanged("JHANull");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
                // The name passed is "Value", the property's own name. An XmlText member has no
                // element name of its own to report.
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// With several handlers attached, they are invoked in the order they were added, as with
        /// any multicast delegate.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Holds a MinBilAmt amount as a decimal, with notifying setters. An unset value reads as 0.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	[System.SerializableAttribute()]
	public sealed class MinBilAmt_Type : object, System.ComponentModel.INotifyPropertyChanged
	{

        private string jHANullField;

        private string rstrField;

        private decimal valueField;


        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                // Stores and then notifies. The args carry no old value, so a handler that needs
                // the previous amount must have kept it before the set.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// No base class shares these identical helpers. Any change to the notification pattern has
        /// to be made in each type separately.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
