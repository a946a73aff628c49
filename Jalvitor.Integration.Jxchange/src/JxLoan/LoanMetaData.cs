/*
 * Defines XML-serializable wrapper types for System.Xml.Serialization.XmlSerializer. Each one
 * carries a single value as the text of an element, plus two optional string attributes, JHANull
 * and Rstr. The types share one shape and differ in the type of Value and in the order they
 * declare their attributes. Most hold a string. DlqDt_Type holds a date only, ODLmt_Type and
 * ODHighBal_Type hold decimals, and CrBurRptTimeDt_Type and CrBurCycleId_Type hold a full date and
 * time. The types share no state; data moves between XML and objects only through the public
 * auto-properties. XmlType places every type in one XML namespace, so changing that string changes
 * the XML the serializer both writes and accepts.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    using System.Xml.Serialization;

    /// <summary>
    /// Serializable lets runtime formatters handle the type; XmlSerializer does not need it. The
    /// element name comes from the property of the enclosing object, and this type supplies that
    /// element's text and attributes. For example, Value "A1" with JHANull and Rstr left null
    /// serializes to an element whose only content is A1, with no attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrBurStatCode_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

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
            get;
            set;
        }
        
#pragma warning disable 67
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
#pragma warning restore 67

        protected void RaisePropertyChanged(string propertyName) {}
    }

    /// <summary>
    /// Same members as CrBurStatCode_Type. Because it is a separate type, its Value type or
    /// attributes can change without affecting the other wrappers.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrBurAcctClsfCode_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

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
            get;
            set;
        }
        
#pragma warning disable 67
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
#pragma warning restore 67

        protected void RaisePropertyChanged(string propertyName) {}
    }

    /// <summary>
    /// Also string-valued and identical in members to the wrappers above. The compiler still
    /// rejects an instance of one wrapper where a property declares another, even though their XML
    /// looks the same.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrClsfCode_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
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
            get;
            set;
        }
        
#pragma warning disable 67
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
#pragma warning restore 67

        protected void RaisePropertyChanged(string propertyName) {}
    }

    /// <summary>
    /// String wrapper. Value is stored as raw text with no length or pattern check, so any limit
    /// the message format sets must be applied by the code that fills it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrBurActnCode_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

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
            get;
            set;
        }
        
#pragma warning disable 67
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
#pragma warning restore 67

        protected void RaisePropertyChanged(string propertyName) {}
    }

    /// <summary>
    /// String wrapper. The class is sealed, so any extra behaviour has to be added to this class
    /// itself rather than to a subclass.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrBurSpecCmntCode_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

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
            get;
            set;
        }
        
#pragma warning disable 67
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
#pragma warning restore 67

        protected void RaisePropertyChanged(string propertyName) {}
    }

    /// <summary>
    /// Keeps the identifier as a string. Leading zeros and letters therefore survive a round trip
    /// unchanged, which a numeric Value would not guarantee.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrBurId_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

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
            get;
            set;
        }
        
#pragma warning disable 67
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
#pragma warning restore 67

        protected void RaisePropertyChanged(string propertyName) {}
    }

    /// <summary>
    /// String wrapper with the same attribute pair. JHANull and Rstr are independent of Value, so
    /// either can be sent while Value is null.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OrigAcctId_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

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
            get;
            set;
        }
        
#pragma warning disable 67
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
#pragma warning restore 67

        protected void RaisePropertyChanged(string propertyName) {}
    }

    /// <summary>
    /// Value here is a DateTime, a value type, so it can never be null. An instance created without
    /// setting Value still writes DateTime.MinValue as text rather than leaving the element empty.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DlqDt_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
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
        /// DataType "date" makes XmlSerializer write only the calendar date, in year-month-day
        /// form, and drop the time of day. On read the time comes back as midnight, so setting a
        /// time here has no effect on the XML.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get;
            set;
        }
        
#pragma warning disable 67
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
#pragma warning restore 67

        protected void RaisePropertyChanged(string propertyName) {}
    }

    /// <summary>
    /// String wrapper. A name with characters such as &amp; or &lt; is escaped by the XML writer on
    /// output and unescaped on read, so Value holds the plain text.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrtcpCompName_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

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
            get;
            set;
        }
        
#pragma warning disable 67
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
#pragma warning restore 67

        protected void RaisePropertyChanged(string propertyName) {}
    }

    /// <summary>
    /// String wrapper for a code value. It has the same JHANull-then-Rstr attribute order as the
    /// wrappers above it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OccType_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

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
            get;
            set;
        }
        
#pragma warning disable 67
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
#pragma warning restore 67

        protected void RaisePropertyChanged(string propertyName) {}
    }

    /// <summary>
    /// Decimal-valued wrapper. Like the date wrapper, Value defaults to 0 and is always written, so
    /// Value alone cannot tell a zero in the XML apart from a property that was never set.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ODLmt_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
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
        /// XmlSerializer converts the decimal with invariant formatting. For example, 1500.50 is
        /// written as 1500.50 with a period whatever the thread culture, and the same form is
        /// expected on read.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get;
            set;
        }
        
#pragma warning disable 67
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
#pragma warning restore 67

        protected void RaisePropertyChanged(string propertyName) {}
    }

    /// <summary>
    /// Same decimal layout and defaults as ODLmt_Type: an unset Value is written as 0.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ODHighBal_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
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
        public decimal Value {
            get;
            set;
        }
        
#pragma warning disable 67
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
#pragma warning restore 67

        protected void RaisePropertyChanged(string propertyName) {}
    }

    /// <summary>
    /// Declares Rstr before JHANull, the reverse of the wrappers above. XmlSerializer writes
    /// attributes in member order, so Rstr appears first on the element; attribute order does not
    /// matter to an XML reader.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrBurCorrType_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string rstrField;
        
        private string jHANullField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
        
#pragma warning disable 67
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
#pragma warning restore 67

        protected void RaisePropertyChanged(string propertyName) {}
    }

    /// <summary>
    /// A DateTime wrapper without the date-only DataType. Unlike DlqDt_Type, it keeps the time of
    /// day in the XML, and an unset Value is written as DateTime.MinValue.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrBurRptTimeDt_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string rstrField;
        
        private string jHANullField;
        
        private System.DateTime valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }

        /// <summary>
        /// With no DataType, Value is serialized as an xs:dateTime string holding date and time
        /// together. Text that is not a valid xs:dateTime makes deserialization throw instead of
        /// leaving Value at its default.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public System.DateTime Value {
            get;
            set;
        }
        
#pragma warning disable 67
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
#pragma warning restore 67

        protected void RaisePropertyChanged(string propertyName) {}
    }

    /// <summary>
    /// Holds a full DateTime serialized the same way as CrBurRptTimeDt_Type, with the Rstr-first
    /// attribute order.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrBurCycleId_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string rstrField;
        
        private string jHANullField;
        
        private System.DateTime valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public System.DateTime Value {
            get;
            set;
        }
        
#pragma warning disable 67
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
#pragma warning restore 67

        protected void RaisePropertyChanged(string propertyName) {}
    }

    /// <summary>
    /// String code wrapper with the Rstr-first member order. Its text passes through serialization
    /// with no validation of its content.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrBurLnType_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string rstrField;
        
        private string jHANullField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
        
#pragma warning disable 67
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
#pragma warning restore 67

        protected void RaisePropertyChanged(string propertyName) {}
    }

    /// <summary>
    /// String wrapper in the Rstr-first order, with the same null handling for its two attributes
    /// and its text as the other string wrappers.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrBurPmtRateCode_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string rstrField;
        
        private string jHANullField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
        
#pragma warning disable 67
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
#pragma warning restore 67

        protected void RaisePropertyChanged(string propertyName) {}
    }
}
