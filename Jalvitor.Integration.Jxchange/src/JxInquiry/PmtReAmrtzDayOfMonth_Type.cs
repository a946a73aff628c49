namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    /// <summary>
    /// Each instance carries one value as element text plus its optional attributes.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtReAmrtzDayOfMonth_Type : INotifyPropertyChanged {
        
        /// <summary>
        /// Null values for the string attributes leave the attribute out of the output.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// An int cannot be null, so Value always appears in the element text. An unset value
        /// writes 0, which a reader cannot tell apart from a real 0.
        /// </summary>
        private int valueField;

        private PropertyChangedEventHandler propertyChangedHandler;

        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                // The setter raises PropertyChanged even when the new value equals the old one, so
                // listeners may see repeated notifications.
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// XmlText makes Value the element's inner text; XmlSerializer writes the attributes before
        /// it.
        /// </summary>
        [XmlText()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                // Notification is raised after the field is stored, so a listener reading Value
                // sees the new value.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        /// <summary>
        /// Explicit add and remove route subscriptions to the private delegate, which the raise
        /// method reads.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler += value;
            }
            remove {
                this.propertyChangedHandler -= value;
            }
        }
        
        /// <summary>
        /// The name passed must match the property name exactly, since listeners often compare it
        /// with a string.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // The handler is copied to a local first, so a listener that unsubscribes on another
            // thread between the null check and the call cannot cause a NullReferenceException.
            PropertyChangedEventHandler handler = this.propertyChangedHandler;
            // With no subscribers the event is skipped; setters stay usable with no listener
            // attached.
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
