/*
 * Holds plain data classes that XmlSerializer turns into XML elements and reads back from them,
 * each in the XML namespace given on its XmlType attribute. None of these classes reads or writes
 * XML itself; the serializer works through their public properties. Every class has the same
 * shape: a text Value plus the optional string attributes JHANull and Rstr, so a change to one
 * class usually has to be made the same way in the others. Three classes hold Value as a decimal
 * and MHYrBuilt_Type holds it as an int. The rest hold it as a string, and this choice decides
 * whether malformed element text fails deserialization or is kept exactly as read. Each class also
 * carries its own PropertyChanged event, which fires only through its RaisePropertyChanged helper,
 * and none overrides Equals, so two instances with identical values still compare unequal.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    /// <summary>
    /// Each type in this file maps one element: Value becomes the element's text and JHANull and
    /// Rstr become attributes of the same name. XmlSerializer needs the public parameterless
    /// constructor the compiler supplies here, so adding a constructor with parameters would stop
    /// serialization unless a parameterless one is also added.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FHLBProdCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <summary>
        /// When this is null, XmlSerializer leaves the attribute out entirely rather than writing
        /// an empty value.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { get; set; }

        /// <summary>
        /// Like JHANull, a null value drops the attribute on output, and an attribute missing on
        /// input leaves this null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { get; set; }

        /// <summary>
        /// A null string writes an element with no text. Reading that element back gives an empty
        /// string, not null, so the two values do not survive a round trip unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }

        /// <summary>
        /// Property setters are auto-implemented, so assigning JHANull, Rstr or Value does not
        /// itself invoke RaisePropertyChanged.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// NoInlining keeps this method as its own frame in the call stack.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            // The event is read once into a local so the null test and the call use the same
            // snapshot. If another thread removed the last handler between the two, reading the
            // field twice could give null at the call and throw NullReferenceException.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers the backing field is null, so calling this on an object nobody
            // watches does nothing beyond this check.
            if ((propertyChanged != null)) {
                // Handlers run synchronously on the calling thread in subscription order. If one
                // throws, the exception goes to the caller of RaisePropertyChanged and later
                // handlers do not run. propertyName is passed on unchecked, and by the
                // INotifyPropertyChanged convention a null or empty name tells listeners that
                // every property may have changed.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Has the same layout as FHLBProdCode_Type but is its own class. Because XmlType sets no
    /// TypeName, XmlSerializer names each XML type after its class, so renaming a class changes the
    /// XML type name the serializer uses for it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FHLBPurpCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        /// <summary>
        /// An empty string is not the same as null here: it still writes the attribute with an
        /// empty value, which a reader then sees as present.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { get; set; }

        /// <summary>
        /// On input, an attribute that is present with an empty value gives an empty string, unlike
        /// the null left when the attribute is missing. Code testing whether the attribute was sent
        /// should therefore compare against null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { get; set; }

        /// <summary>
        /// No length or character rule is enforced when this is set, so any string goes out exactly
        /// as assigned.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }

        /// <summary>
        /// A field-like event: += and -= update the backing delegate with an atomic
        /// compare-and-swap, so handlers can be added and removed from several threads. The
        /// delegate starts out null.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Because the class is sealed, no subclass can reach this protected method, so only
        /// members of the class itself can raise PropertyChanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Value is a plain string, so an identifier such as "0012" keeps its leading zeros. Nothing
    /// parses it as a number or reformats it on the way in or out.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MERSId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }

        /// <summary>
        /// Under [Serializable], runtime serialization also covers this event's backing delegate.
        /// On that path every subscribed handler's target must itself be serializable.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // A new PropertyChangedEventArgs is created on each call that has subscribers, and
                // none is created when there are none.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// The text is a decimal, so an element that is empty or not numeric fails to deserialize
    /// instead of yielding zero.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MHPriceToOrigPct_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;

        /// <summary>
        /// JHANull is independent of Value: setting it does not clear or suppress the decimal, so
        /// both the attribute and the number are written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { get; set; }

        /// <summary>
        /// A decimal always has a value, so an unset amount is written as 0. Only JHANull can show
        /// that the value is absent. XmlSerializer writes decimals in the invariant culture, so
        /// 12.5 appears as "12.5" whatever the thread culture is.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value { get; set; }

        /// <summary>
        /// The event holds its subscribers by strong reference, so a listener that never
        /// unsubscribes stays reachable for as long as this object is.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Like MHPriceToOrigPct_Type, this amount is a non-nullable decimal, so 0 and "no value" look
    /// the same unless JHANull is set.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MoHouseAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Reading this element allows a leading minus sign and surrounding whitespace, so " -3.25
        /// " gives -3.25m. An exponent form such as "1.5E2" is rejected.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { get; set; }

        /// <summary>
        /// Values are written without culture grouping, for example 1500.00m is written as
        /// "1500.00", and text with a thousands separator such as "1,500" is rejected when read.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// The code is free text: the serializer does not compare Value with any list of allowed codes.
    /// An unknown code therefore round-trips unchanged, and any checking has to happen outside this
    /// class.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MHOccupCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Only the property name travels with the event. The args carry no old or new value, so
        /// listeners read the current value back from the property.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Value is a string, so text such as "2" and "two" both deserialize without any parsing. Any
    /// numeric check is left to the caller.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MHNumUnit_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// The year is an int, so text like "1998" parses, but an empty element or a value outside the
    /// Int32 range fails deserialization.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MHYrBuilt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Reading the year allows a leading sign and surrounding spaces, so " 1998 " gives 1998.
        /// "1998.0" fails, and so does "2147483648", because it exceeds Int32.MaxValue.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;

        private int valueField;

        /// <summary>
        /// Setting JHANull does not stop the Value text being written, so an element marked this
        /// way still carries the int as its text, 0 by default.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { get; set; }

        /// <summary>
        /// A new instance defaults to 0, and that 0 is written out as the year unless the caller
        /// sets the value or marks it with JHANull.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// The identifier is kept as text, so a value such as "A-0042" keeps its letters, hyphen and
    /// leading zeros exactly as set.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MtgInsurCertifId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Value and the two attributes are independent: setting one never changes the others, so
    /// resetting an element means clearing all three.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MtgInsurCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// The percentage is a decimal, and like the other numeric types here it cannot represent an
    /// absent value except through JHANull.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MtgInsurPct_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;

        /// <summary>
        /// Marking a percentage with JHANull does not remove the number: 0 is still written as the
        /// element text next to the attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { get; set; }

        /// <summary>
        /// The serializer does no scaling, so 2.5 is written as "2.5", and any conversion between a
        /// fraction and a percentage is up to the caller.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// The properties are plain auto-properties with no locking. If several threads write Value at
    /// once, whichever write lands last is kept, and readers may see either value until then.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MPFCommId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Besides its XmlSerializer attributes, this type is marked [Serializable], so it can also go
    /// through runtime serialization. That path copies instance fields rather than reading the
    /// public properties.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PledgeLnCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Has the same layout as FHLBProdCode_Type and FHLBPurpCode_Type, but the three are unrelated
    /// types. A value of one cannot be cast to another and has to be copied property by property.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FHLBPropCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// A new instance starts with all three properties null. Serialized unchanged, it gives an
    /// element with no attributes and no text.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnProspectId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { get; set; }

        /// <summary>
        /// String values keep their case, so "abc" and "ABC" are written and read back as different
        /// values.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Like the other text-valued types here, instances are reference objects. If the same instance
    /// is held in two places, a change through either is seen through both.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RedDocCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// There is no clone method, so copying an element means creating a new instance and assigning
    /// JHANull, Rstr and Value one by one.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AvlSecdMktgCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { get; set; }

        /// <summary>
        /// A null Value here only affects this element's text; the attributes are written or left
        /// out according to their own values.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
