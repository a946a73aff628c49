/*
 * Defines XML-serializable classes, each mapping one jXchange element in the TPG 2008 namespace.
 * Each class has two string attributes, JHANull and Rstr, and the element's text goes into Value.
 * The classes differ only in the CLR type of Value: string, decimal, int, or DateTime with the
 * xs:date data type. That type decides what text reads back without error and how defaults are
 * written. XmlSerializer builds each instance, fills the attribute properties from the element's
 * attributes and parses the text into Value. Each class also implements INotifyPropertyChanged,
 * and its event fires only when RaisePropertyChanged is called.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    using System.Xml.Serialization;

    /// <summary>
    /// This type maps one XML element: Value is its text, and JHANull and Rstr are its attributes.
    /// XmlSerializer builds it through the implicit public parameterless constructor. Any
    /// constructor with arguments added here needs a parameterless one beside it, or serialization
    /// fails at runtime.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRAMilitaryCode_Type : System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// XmlSerializer ignores private fields and reads and writes only the public properties
        /// below.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        /// <summary>
        /// This is written as an attribute on the element. When it is null, XmlSerializer leaves
        /// the attribute out entirely.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            // The setter accepts any string with no check, including null and empty. An empty
            // string is still written as an attribute with an empty value, while null leaves the
            // attribute off.
            set;
        }
        
        /// <summary>
        /// This is written as an attribute too. A null value leaves the attribute off the element.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            // Rstr is independent of Value and JHANull, so setting it changes nothing else on the
            // element. A new instance starts with it null.
            set;
        }

        /// <summary>
        /// This becomes the element's text content and not a child element. Only one member per
        /// type may carry XmlText.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            // A null Value writes no text, so only the element and its attributes appear. Markup
            // characters are escaped on write, so "A&B" goes out as "A&amp;B" and reads back as
            // "A&B".
            set;
        }

        /// <summary>
        /// The event exists to satisfy INotifyPropertyChanged. XmlSerializer does not serialize
        /// events.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises PropertyChanged with the given name and this instance as sender. Any listener
        /// reacts only when a caller invokes this method with the matching property name.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // The handler is read into a local first. A subscriber removed on another thread
            // between the null check and the call then cannot cause a NullReferenceException.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers the event's delegate is null and the method returns without
            // doing anything.
            if ((propertyChanged != null)) {
                // Handlers run synchronously on the caller's thread in subscription order. If one
                // throws, the exception reaches the caller and later handlers are skipped. The
                // name is passed as given, so a mistyped name is not caught.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Same shape as CRAMilitaryCode_Type: two string attributes and a string text Value. The notes
    /// there on null attributes and the parameterless constructor apply here too.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRAMilitaryDesc_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // Returns whatever was last set or read. A new instance returns null until then.
            get;
            set;
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// A null or empty propertyName is passed straight through. By the INotifyPropertyChanged
        /// convention, listeners read that as "all properties may have changed".
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// SerializableAttribute marks the type for runtime serialization. XmlSerializer does not need
    /// it and works from the public properties. The Namespace on XmlType gives the type its
    /// qualified XML name, which XmlSerializer matches exactly.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRACode_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        /// <summary>
        /// No AttributeName is given, so the XML attribute takes the property's name exactly.
        /// Renaming the property renames the attribute on the wire.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }

        /// <summary>
        /// XmlText on a string makes the whole element content this one value. A child element
        /// inside it maps to no member and is treated as unknown on read.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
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
    /// The class is sealed, so no subclass can add members. XmlSerializer therefore never needs
    /// XmlInclude entries for derived types of it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRADesc_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // Value and the two attributes are separate. Setting one leaves the others unchanged,
            // and all three start as null.
            get;
            set;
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
    /// This carries a decimal amount, so the element text must be a valid xs:decimal to
    /// deserialize.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRAAnnIncmAmt_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Typed as decimal to match Value, so it starts at 0m rather than null.
        /// </summary>
        private decimal valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        /// <summary>
        /// The attributes stay strings even though the text is numeric, so no numeric check applies
        /// to them.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }

        /// <summary>
        /// The text is read under xs:decimal rules, which allow only digits, an optional sign and
        /// one decimal point. Text such as "1E3", "1,250.00" or an empty element fails to
        /// deserialize. Decimal keeps its scale, so "1250.50" is written back as "1250.50", not
        /// "1250.5".
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get;
            // A decimal cannot be null, so a new instance writes "0" as text. This property cannot
            // produce an element with empty text. Text larger in magnitude than decimal.MaxValue
            // fails to read.
            set;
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
    /// Holds its text as a string, so a code like "007" keeps its leading zeros, which a numeric
    /// Value would drop.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRAOrigLocCode_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }

        /// <summary>
        /// Any text is accepted on read, so an unexpected code is stored as is rather than rejected
        /// here.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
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
    /// Same string shape as CRAOrigLocCode_Type. The two are distinct CLR classes, so one cannot be
    /// assigned where the other is expected even though their XML looks alike.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRAOrigLocDesc_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // Null writes an element with attributes only. The setter does no trimming or length
            // check.
            get;
            set;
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
    /// This is a decimal balance held as element text. It has the same parsing rules as
    /// CRAAnnIncmAmt_Type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRAOrigBal_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        /// <summary>
        /// Rstr sits beside the amount and has no effect on how the decimal text is parsed.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }

        /// <summary>
        /// This follows the same decimal rules as the income amount. Exponents, group separators
        /// and empty text fail on read, and trailing zeros in the fraction are kept on write.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            // Negative values keep their sign, so "-12.30" round-trips as -12.30. A leading plus
            // is accepted on read but is not written back.
            get;
            set;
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
    /// Unlike the amount types, this one holds its value as plain text.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRAAnnIncmAboveMil_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        /// <summary>
        /// The attributes behave as in the string types: an attribute missing from the element
        /// leaves the property null after reading.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }

        /// <summary>
        /// This stays a string, so the text is taken as is with no numeric check, unlike the
        /// decimal amount types.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // No parsing happens, so text such as "Y" or "1" is kept exactly as given. Any meaning
            // it carries is up to whoever reads Value.
            get;
            set;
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
    /// A string-valued element with the same attribute pair. The class puts no limit on the length
    /// or characters of any of its three values.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRAPurchaseLn_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // Holds the raw text. A new instance returns null.
            get;
            set;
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
    /// Stored as a string, so values compare by exact text: "0123" and "123" are different here.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRAId_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // Comparisons using this value should be ordinal and case-sensitive to match how the
            // text was received.
            get;
            set;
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
    /// This holds a date-only value as element text.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRAOrigRenDt_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Typed as DateTime to match Value. Its default is DateTime.MinValue.
        /// </summary>
        private System.DateTime valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }

        /// <summary>
        /// DataType="date" makes XmlSerializer write only the year, month and day, as yyyy-MM-dd.
        /// The time of day is dropped on write and reads back as midnight, so compare these values
        /// by date only.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            // A DateTime can never be null, so a new instance writes DateTime.MinValue as
            // "0001-01-01".
            get;
            // On read, text that is not a valid xs:date value fails to deserialize, and so does an
            // empty element.
            set;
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
    /// A code held as plain string text with the usual JHANull and Rstr attributes. Values are not
    /// checked against any list.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AflOptOutCode_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // Null produces an element with no text. Whitespace-only content may be handled
            // differently depending on the reader's settings.
            get;
            set;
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
    /// Same string shape as AflOptOutCode_Type. It is a separate class, so the two codes cannot be
    /// mixed up by type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AflOptOutExcptCode_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // The setter stores any string as is.
            get;
            set;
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
    /// This holds a date-only value as element text.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AflOptOutExcptDt_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Typed as DateTime to match the date-only Value.
        /// </summary>
        private System.DateTime valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }

        /// <summary>
        /// As with the other date types, only the calendar date is written. A time of day set here
        /// does not survive a round trip.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            // After a round trip, compare with another DateTime through .Date, since any time of
            // day set before writing is gone.
            get;
            set;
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
    /// This holds a date-only value as element text.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AflOptOutExpDt_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Starts at DateTime.MinValue like the other date fields.
        /// </summary>
        private System.DateTime valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }

        /// <summary>
        /// Only the calendar date is written and read. Any time of day is lost on serialization.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            // A value set to 14:30 on some day writes only that day. Reading it back gives 00:00
            // on the same day.
            get;
            set;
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
    /// This holds an integer as element text. Values outside the Int32 range cannot be read.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CustDataRtnPeriod_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Typed as int to match Value, so it starts at 0.
        /// </summary>
        private int valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        /// <summary>
        /// Rstr is independent of the integer text and does not take part in parsing it.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }

        /// <summary>
        /// The text must parse as xs:int, from -2147483648 to 2147483647. "2147483648", "12.0" or
        /// empty text fails to deserialize. Because an int always has a value, zero is still
        /// written out as "0".
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            // A failed read surfaces from XmlSerializer.Deserialize as an
            // InvalidOperationException. Its InnerException holds the parse or overflow error.
            get;
            // Negative numbers are accepted, so "-5" reads as -5. The property puts no further
            // limit on the range.
            set;
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
