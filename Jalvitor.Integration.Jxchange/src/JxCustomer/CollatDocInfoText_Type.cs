/*
 * Holds one serialized text value: a string carried as the element's text, plus two string
 * attributes, JHANull and Rstr, all mapped by XmlSerializer attributes. Each setter assigns its
 * field and then passes the property's name to RaisePropertyChanged. That method is the only place
 * the private handler field is read, and subscribers reach it through the PropertyChanged event's
 * add and remove accessors.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {

    /// <summary>CollatDocInfoText_Type.</summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CollatDocInfoText_Type : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// This may be null as well as empty; the setter does no check or trimming, so whatever
        /// string is assigned is kept as given.
        /// </summary>
        private string valueField;
        
        private global::System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                // The notification is raised after the field is set, so a handler that reads
                // JHANull sees the new value, even if it did not change.
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [global::System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            // Reading the field once into a local keeps the null check and the invocation working
            // on the same delegate.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
                this.propertyChangedField += value;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
                // Removing a handler that was never added leaves the combined delegate unchanged
                // instead of failing.
                this.propertyChangedField -= value;
            }
        }
    }
}
