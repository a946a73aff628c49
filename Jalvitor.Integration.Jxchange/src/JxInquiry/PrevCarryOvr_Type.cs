namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    /// <summary>
    /// PrevCarryOvr_Type holds one decimal as element text, with JHANull and Rstr carried as
    /// attributes. Each setter stores and raises PropertyChanged only under the change rules noted
    /// below. Every type in this file shares this shape and the one XML namespace, which must stay
    /// in step with the exchanged documents.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrevCarryOvr_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// All three fields start out null, null and zero. XmlSerializer builds the object and then
        /// fills it through the setters, before anyone can subscribe, so reading XML notifies
        /// nobody.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;

        /// <summary>
        /// The field target puts NonSerialized on the event's backing delegate. Binary
        /// serialization of this Serializable type then skips the subscribers it references.
        /// XmlSerializer does not write events at all.
        /// </summary>
        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// XmlSerializer leaves a null attribute out of the written element. An absent attribute
        /// reads back as null, which puts the setter into its unconditional branch.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                // Once a marker is set, string.Equals compares content. An equal string is
                // ignored, and null counts as a change, because Equals(null) on a non-null string
                // is false.
                if ((this.jHANullField != null)) {
                    if ((this.jHANullField.Equals(value) != true)) {
                        this.jHANullField = value;
                        // This string has to equal the property name exactly. A listener keyed on
                        // the property name would miss the change if the property were renamed and
                        // this string kept.
                        this.RaisePropertyChanged("JHANull");
                    }
                }
                else {
                    // With the field null, the value is stored and the event raised without any
                    // comparison. Assigning null to a null marker therefore notifies listeners
                    // every time, and so does the first non-null assignment.
                    this.jHANullField = value;
                    this.RaisePropertyChanged("JHANull");
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                if ((this.rstrField != null)) {
                    if ((this.rstrField.Equals(value) != true)) {
                        this.rstrField = value;
                        this.RaisePropertyChanged("Rstr");
                    }
                }
                else {
                    this.rstrField = value;
                    this.RaisePropertyChanged("Rstr");
                }
            }
        }
        
        /// <summary>
        /// XmlText makes Value the element's own text, with no child element. Empty text cannot be
        /// parsed as a decimal, so reading such an element fails rather than yielding 0.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                // decimal.Equals compares the numeric value and ignores scale. Setting 1.00m over
                // a stored 1.0m raises no event, and the field keeps 1.0m, whose ToString gives
                // "1.0". A new instance holds 0m, so assigning 0 first also raises nothing.
                if ((this.valueField.Equals(value) != true)) {
                    // The field is assigned before the event is raised, so a listener reading
                    // Value from inside its handler sees the new value, not the old one.
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        /// <summary>
        /// This sends PropertyChanged with the given name when at least one handler is attached and
        /// does nothing otherwise. Every setter in the class funnels through it.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // The handler is copied to a local before the null test. An unsubscribe on another
            // thread between the test and the call then cannot turn the call into a null
            // dereference.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // Listeners run synchronously on the setter's thread. An exception thrown by a
                // listener reaches the setter's caller with the new value already stored.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
