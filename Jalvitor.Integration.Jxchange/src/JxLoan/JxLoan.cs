/*
 * Defines classes that XmlSerializer maps to elements in the schema namespace named by each
 * XmlType attribute. Most of them wrap one element whose text content is a string, a decimal or a
 * date and carry two string attributes, JHANull and Rstr, on that same element. UserDefInfo_CType
 * is the one composite: it holds ordered child elements typed by the wrapper classes, a version
 * element and an array that keeps any extra elements in the namespace. Nothing is shared between
 * instances or types, and no call order is needed beyond what XmlSerializer does itself: it builds
 * each object with its parameterless constructor and then assigns attributes and text.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan {
    using System.Xml.Serialization;

    /// <summary>
    /// Serializable opts the class into runtime serialization, while XmlType fixes the XML
    /// namespace that XmlSerializer uses for this type when it reads or writes it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NxtPayDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Backing store for the element's date text; a DateTime field that is never assigned holds
        /// DateTime.MinValue.
        /// </summary>
        private System.DateTime valueField;

        /// <summary>
        /// XmlSerializer can only create a type through a public parameterless constructor, so this
        /// constructor has to stay even though it is empty.
        /// </summary>
        public NxtPayDt_Type () {}
        
        /// <summary>
        /// XmlAttribute maps JHANull to an attribute on the element itself rather than to a child
        /// element, and the property name becomes the attribute name.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {}
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {}
        }
        
        /// <summary>
        /// DataType "date" makes the text an xs:date with no time part, so a value taken at 14:30
        /// on some day is written as that day alone and is read back at midnight.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            set {}
        }

        /// <summary>
        /// Declared to satisfy INotifyPropertyChanged.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged (string propertyName) {}
    }

    /// <summary>
    /// Same shape as NxtPayDt_Type: date text plus the JHANull and Rstr attributes on one element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LastPmtDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Holds the date text; unassigned it stays at DateTime.MinValue.
        /// </summary>
        private System.DateTime valueField;

        public LastPmtDt_Type () {}
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {}
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {}
        }
        
        /// <summary>
        /// As with NxtPayDt_Type, the date DataType writes the day only and drops any time of day.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            set {}
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged (string propertyName) {}
    }

    /// <summary>
    /// Wraps a decimal amount as the element text, with the same two string attributes beside it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnFeeRemAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// A decimal field defaults to zero, so an instance that was never filled holds 0 rather
        /// than an absent value.
        /// </summary>
        private decimal valueField;

        public LnFeeRemAmt_Type () {}
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {}
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {}
        }
        
        /// <summary>
        /// With no DataType given, XmlSerializer writes the decimal as xs:decimal in invariant
        /// culture, so the separator is always a point whatever the thread culture is; 1234.5 is
        /// written as 1234.5 and never as 1234,5.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            set {}
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged (string propertyName) {}
    }

    /// <summary>
    /// String-valued wrapper: the element text and both attributes are all strings.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnFeeCaplze_Type : object, System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// A string value may be null, which XmlSerializer treats as no text content.
        /// </summary>
        private string valueField;

        public LnFeeCaplze_Type () {}
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {}
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {}
        }
        
        /// <summary>
        /// XmlText puts the string straight into the element body, between its start and end tags.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {}
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged (string propertyName) {}
    }

    /// <summary>
    /// Another string wrapper with the same three mapped members as LnFeeCaplze_Type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnFeeId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        public LnFeeId_Type () {}
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {}
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {}
        }
        
        /// <summary>
        /// The element body carries the identifier text as a plain string.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {}
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged (string propertyName) {}
    }

    /// <summary>
    /// String wrapper whose text content is the status value.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnFeeStat_Type : object, System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        public LnFeeStat_Type () {}
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {}
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {}
        }
        
        /// <summary>
        /// Text content of the element; the attributes stay separate from it.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {}
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged (string propertyName) {}
    }

    /// <summary>
    /// String wrapper for an account identifier, carried as the element text.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LOCFeeAcctId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        public LOCFeeAcctId_Type () {}
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {}
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {}
        }
        
        /// <summary>
        /// Stored as a string, so leading zeros or letters in the text are kept as they are.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {}
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged (string propertyName) {}
    }

    /// <summary>
    /// String wrapper with the same attribute pair as the other wrapper types.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LOCFeeAcctType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        public LOCFeeAcctType_Type () {}
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {}
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {}
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {}
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged (string propertyName) {}
    }

    /// <summary>
    /// String wrapper; the element text holds the type code unchanged.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LOCGdnceType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        public LOCGdnceType_Type () {}
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {}
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {}
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {}
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged (string propertyName) {}
    }

    /// <summary>
    /// String wrapper laid out like the other string wrappers in this namespace.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LOCGdnceBorwAck_Type : object, System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        public LOCGdnceBorwAck_Type () {}
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {}
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {}
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {}
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged (string propertyName) {}
    }

    /// <summary>
    /// String wrapper for a type code, with JHANull and Rstr as attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LOCGdnceRedType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        public LOCGdnceRedType_Type () {}
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {}
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {}
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {}
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged (string propertyName) {}
    }

    /// <summary>
    /// Date wrapper shaped like NxtPayDt_Type and LastPmtDt_Type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LOCLastRedDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;

        public LOCLastRedDt_Type () {}
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {}
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {}
        }
        
        /// <summary>
        /// Written and read as xs:date, so only the calendar day survives.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            set {}
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged (string propertyName) {}
    }

    /// <summary>
    /// Groups the user-defined fields into one element whose children have a fixed order, followed
    /// by a version element and any unrecognised elements.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class UserDefInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Each field below holds one child element object, and a null field means that child has
        /// no content.
        /// </summary>
        private UserDefTxt_Type userDefTxtField;
        
        private UserDefCode_Type userDefCodeField;
        
        private UserDefDesc_Type userDefDescField;
        
        private UserDefDt_Type userDefDtField;
        
        private UserDefInfo_Type userDefInfo1Field;
        
        private UserDefInfo_Type userDefInfo2Field;
        
        private UserDefInfo_Type userDefInfo3Field;
        
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Receives elements that match none of the named members, so they can be written out
        /// again.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        public UserDefInfo_CType () {}
        
        /// <summary>
        /// Order 0 places this child first. IsNullable makes a null value come out as an empty
        /// element marked xsi:nil="true" rather than being left out, and on reading such an element
        /// gives null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true)]
        public UserDefTxt_Type UserDefTxt {
            get { return this.userDefTxtField; }
            set { this.userDefTxtField = value; }
        }
        
        /// <summary>
        /// Order 1: written right after UserDefTxt, and expected there on reading.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1, IsNullable=true)]
        public UserDefCode_Type UserDefCode {
            get { return this.userDefCodeField; }
            set { this.userDefCodeField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, IsNullable=true)]
        public UserDefDesc_Type UserDefDesc {
            get { return this.userDefDescField; }
            set { this.userDefDescField = value; }
        }
        
        /// <summary>
        /// Order 3 puts the date child after the description and before the three info children.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3, IsNullable=true)]
        public UserDefDt_Type UserDefDt {
            get { return this.userDefDtField; }
            set { this.userDefDtField = value; }
        }
        
        /// <summary>
        /// UserDefInfo1, 2 and 3 share one type but take their element names from the property
        /// names, so the serializer tells them apart by name and position.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4, IsNullable=true)]
        public UserDefInfo_Type UserDefInfo1 {
            get { return this.userDefInfo1Field; }
            set { this.userDefInfo1Field = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5, IsNullable=true)]
        public UserDefInfo_Type UserDefInfo2 {
            get { return this.userDefInfo2Field; }
            set { this.userDefInfo2Field = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6, IsNullable=true)]
        public UserDefInfo_Type UserDefInfo3 {
            get { return this.userDefInfo3Field; }
            set { this.userDefInfo3Field = value; }
        }
        
        /// <summary>
        /// Without IsNullable, a null Ver_1 is left out of the output entirely instead of being
        /// written as a nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Ver_1_CType Ver_1 {
            get { return this.ver_1Field; }
            set { this.ver_1Field = value; }
        }
        
        /// <summary>
        /// XmlAnyElement with this namespace collects any element in it that no named member
        /// claims. Order 8 puts these last, after Ver_1. Once any member carries Order,
        /// XmlSerializer requires Order on every member, so a new member needs an Order value too.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        public System.Xml.XmlElement[] Any {
            // Returns the stored array itself, so changing one of its entries changes this
            // object's content.
            get {
                return this.anyField;
            }
            set { this.anyField = value; }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged (string propertyName) {}
    }

    /// <summary>
    /// Unlike the wrapper types above, its three members have both getters and setters that read
    /// and write the backing fields directly.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class UserDefTxt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        public UserDefTxt_Type () {}
        
        /// <summary>
        /// Null here means the attribute is left off on writing, since XmlSerializer does not emit
        /// null string attributes.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            set { this.jHANullField = value; }
        }
        
        /// <summary>
        /// Same storage rule as JHANull: the string goes in and comes out unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set { this.rstrField = value; }
        }
        
        /// <summary>
        /// A null Value yields an element with no text; an empty string also gives an empty body.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }

        /// <summary>
        /// Declared to satisfy INotifyPropertyChanged.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged (string propertyName) {}
    }

    /// <summary>
    /// Same read/write layout as UserDefTxt_Type, used for the code child of UserDefInfo_CType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class UserDefCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        public UserDefCode_Type () {}
        
        /// <summary>
        /// Stored as given; a null value leaves the JHANull attribute off the element.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            set { this.jHANullField = value; }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set { this.rstrField = value; }
        }
        
        /// <summary>
        /// The code text is kept as a string and is not checked against any list of values.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged (string propertyName) {}
    }

    /// <summary>
    /// Read/write wrapper for the description child of UserDefInfo_CType, laid out like
    /// UserDefTxt_Type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class UserDefDesc_Type : object, System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        public UserDefDesc_Type () {}
        
        /// <summary>
        /// Like the other attribute properties here, it maps to an attribute named after the
        /// property.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            set { this.jHANullField = value; }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set { this.rstrField = value; }
        }
        
        /// <summary>
        /// The description text becomes the element body, and a null value leaves that body empty.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged (string propertyName) {}
    }
}
