#pragma warning disable 1591

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// XmlType gives only a namespace and no TypeName, so the class name itself, including its
    /// suffix, becomes the XML type name. Every class in this namespace uses the same URI, so
    /// changing it on one class puts that type in a different namespace from its siblings.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class PrePaidPct_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Value type, so a fresh instance holds 0m here until something assigns it.
        /// </summary>
        private decimal valueField;

        /// <summary>
        /// Delegate storage declared by hand. The PropertyChanged event below uses explicit add and
        /// remove accessors, and with those the compiler creates no backing field of its own.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        /// <summary>
        /// With no name given, the attribute takes the property name, so it appears as
        /// JHANull="..." on the element. XmlSerializer writes no attribute for a null string.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull { set { } }

        /// <summary>
        /// Second optional string attribute on the same element. Its text is carried as is, with no
        /// parsing or checking at this layer.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr { set { } }

        /// <summary>
        /// XmlText makes Value the element's content, so the element looks like &lt;Name
        /// JHANull="x"&gt;12.5&lt;/Name&gt;. The element name comes from the member that references
        /// this type, not from the class. A decimal is written in invariant culture with a period
        /// separator and no grouping.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public decimal Value { set { } }
        
        /// <summary>
        /// Satisfies INotifyPropertyChanged through custom accessors instead of a field-like event,
        /// so subscription behaviour is set entirely by the add and remove bodies.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
            }

            remove
            {
            }
        }

        /// <summary>
        /// Because the class is sealed, protected access here behaves like private, so only members
        /// of this class can call it.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) { }
    }

    /// <summary>
    /// Integer variant of the wrapper. XmlSerializer parses the element text with XmlConvert, so
    /// text such as "3.0" or an empty element cannot be read as an int.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class PrePaidNum_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;

        /// <summary>
        /// Because the class carries [Serializable] and this field is not marked NonSerialized,
        /// formatter-based serialization includes this delegate along with the other instance
        /// fields.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull { set { } }

        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr { set { } }

        /// <summary>
        /// Accepts any Int32 text, from -2147483648 to 2147483647. A value outside that range fails
        /// to parse rather than wrapping.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public int Value { set { } }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
            }

            remove
            {
            }
        }

        protected void RaisePropertyChanged(string propertyName) { }
    }

    /// <summary>
    /// String variant. The content passes through unparsed, so any code text is accepted here and
    /// the schema alone decides which values are valid.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class PrePaidAmtCode_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull { set { } }

        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr { set { } }

        /// <summary>
        /// A string in XmlText is written as escaped character data, so a value such as "A&amp;B"
        /// is emitted as A&amp;amp;B and read back as A&amp;B.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public string Value { set { } }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
            }

            remove
            {
            }
        }

        protected void RaisePropertyChanged(string propertyName) { }
    }

    /// <summary>
    /// Same attribute-plus-text shape as the other string code wrappers. Only the type name
    /// distinguishes it in the schema.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class PostPrincCurtCode_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull { set { } }

        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr { set { } }

        [System.Xml.Serialization.XmlText()]
        public string Value { set { } }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
            }

            remove
            {
            }
        }

        protected void RaisePropertyChanged(string propertyName) { }
    }

    /// <summary>
    /// String code wrapper with the same JHANull and Rstr attribute pair. Each class keeps its own
    /// copy of these members and shares no base type beyond object.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class PrtcpFirstPmtCode_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull { set { } }

        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr { set { } }

        [System.Xml.Serialization.XmlText()]
        public string Value { set { } }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
            }

            remove
            {
            }
        }

        protected void RaisePropertyChanged(string propertyName) { }
    }

    /// <summary>
    /// Another string code wrapper, structurally identical to the one above it.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class PrtcpPmtSplitCode_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull { set { } }

        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr { set { } }

        [System.Xml.Serialization.XmlText()]
        public string Value { set { } }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
            }

            remove
            {
            }
        }

        protected void RaisePropertyChanged(string propertyName) { }
    }

    /// <summary>
    /// Value is a string even though it holds an identifier, so leading zeros survive a round trip:
    /// "007" stays "007" instead of becoming 7.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class PrtcpSeqId_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull { set { } }

        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr { set { } }

        [System.Xml.Serialization.XmlText()]
        public string Value { set { } }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
            }

            remove
            {
            }
        }

        protected void RaisePropertyChanged(string propertyName) { }
    }

    /// <summary>
    /// A decimal percentage keeps base-ten digits exactly, so 0.1 is held as 0.1 and not as the
    /// nearest binary fraction a double would give.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class YrPmtIncrPct_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull { set { } }

        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr { set { } }

        /// <summary>
        /// Written in invariant culture, so 2.5 goes out as "2.5" whatever the current thread
        /// culture is.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public decimal Value { set { } }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
            }

            remove
            {
            }
        }

        protected void RaisePropertyChanged(string propertyName) { }
    }

    /// <summary>
    /// String code wrapper. Because Value is plain text, callers must supply any formatting or
    /// padding the schema expects.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class CrLifeCompCode_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull { set { } }

        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr { set { } }

        [System.Xml.Serialization.XmlText()]
        public string Value { set { } }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
            }

            remove
            {
            }
        }

        protected void RaisePropertyChanged(string propertyName) { }
    }

    /// <summary>
    /// String code wrapper with the same layout as the credit life code type above.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class AHInsurCompCode_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull { set { } }

        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr { set { } }

        [System.Xml.Serialization.XmlText()]
        public string Value { set { } }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
            }

            remove
            {
            }
        }

        protected void RaisePropertyChanged(string propertyName) { }
    }

    /// <summary>
    /// String code wrapper. JHANull and Rstr are independent attributes, so either, both or neither
    /// may be present on the element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class UEInsurCompCode_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull { set { } }

        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr { set { } }

        [System.Xml.Serialization.XmlText()]
        public string Value { set { } }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
            }

            remove
            {
            }
        }

        protected void RaisePropertyChanged(string propertyName) { }
    }

    /// <summary>
    /// Decimal percentage wrapper with the same layout as the other percentage types in this
    /// namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class PrtcpPrincPmtPct_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull { set { } }

        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr { set { } }

        [System.Xml.Serialization.XmlText()]
        public decimal Value { set { } }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
            }

            remove
            {
            }
        }

        protected void RaisePropertyChanged(string propertyName) { }
    }

    /// <summary>
    /// Decimal percentage wrapper, a separate class from the principal percentage type although its
    /// members are identical.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class PrtcpIntPmtPct_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull { set { } }

        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr { set { } }

        [System.Xml.Serialization.XmlText()]
        public decimal Value { set { } }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
            }

            remove
            {
            }
        }

        protected void RaisePropertyChanged(string propertyName) { }
    }

    /// <summary>
    /// Date wrapper. The DataType on Value changes how the text is formatted.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class CrLifeInsurStartDt_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// DateTime is a value type, so an instance that is never assigned holds DateTime.MinValue.
        /// </summary>
        private System.DateTime valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull { set { } }

        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr { set { } }

        /// <summary>
        /// DataType "date" maps Value to xs:date. XmlSerializer writes year-month-day with no time
        /// component, so any time of day on the DateTime is not written, and it reads text in that
        /// same form.
        /// </summary>
        [System.Xml.Serialization.XmlText(DataType = "date")]
        public System.DateTime Value { set { } }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
            }

            remove
            {
            }
        }

        protected void RaisePropertyChanged(string propertyName) { }
    }

    /// <summary>
    /// Second date wrapper, built the same way as the credit life start date type, including the
    /// xs:date mapping.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class AHInsurStartDt_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull { set { } }

        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr { set { } }

        /// <summary>
        /// Same xs:date mapping, so only the calendar date part of the DateTime takes part in the
        /// XML.
        /// </summary>
        [System.Xml.Serialization.XmlText(DataType = "date")]
        public System.DateTime Value { set { } }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
            }

            remove
            {
            }
        }

        protected void RaisePropertyChanged(string propertyName) { }
    }

    /// <summary>
    /// String code wrapper. The text is not trimmed or upper-cased, so whitespace or casing in the
    /// element comes through as is.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class IntPmtPostCode_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull { set { } }

        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr { set { } }

        [System.Xml.Serialization.XmlText()]
        public string Value { set { } }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
            }

            remove
            {
            }
        }

        protected void RaisePropertyChanged(string propertyName) { }
    }

    /// <summary>
    /// Integer wrapper for a day-of-month value.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class PmtReAmrtzDayOfMonth_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull { set { } }

        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr { set { } }

        /// <summary>
        /// The int type does not limit the range to calendar days, so text such as "45" or "0"
        /// parses without error here.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public int Value { set { } }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
            }

            remove
            {
            }
        }

        protected void RaisePropertyChanged(string propertyName) { }
    }
}
#pragma warning restore 1591
