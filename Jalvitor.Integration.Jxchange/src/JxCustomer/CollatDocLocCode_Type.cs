/*
 * Wraps a string code as element text in the TPG/2008 namespace, with JHANull and Rstr serialized
 * as attributes of the same element. The three properties are the serialized surface. Each setter
 * assigns its field and then passes its own name to RaisePropertyChanged, which forwards to the
 * handlers collected by the explicit add and remove accessors. Nothing here checks or normalizes
 * the strings, so a null, empty or very long code is stored and written as given.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {

    /// <summary>CollatDocLocCode_Type.</summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CollatDocLocCode_Type : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// Backing delegate for PropertyChanged, whose add and remove accessors are declared
        /// explicitly below.
        /// </summary>
        private global::System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                // Notification is unconditional. The setter does not compare with the old value,
                // so assigning the same string twice raises two events.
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
        
        /// <summary>
        /// XmlText makes Value the element's content. No DataType is given, so the string is
        /// written as is, without date or number formatting.
        /// </summary>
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
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                // Each call creates a new PropertyChangedEventArgs. The sender is this instance,
                // so one handler shared by several wrappers can tell them apart.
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
                // When the last handler is removed the field becomes null again, and
                // RaisePropertyChanged then does nothing.
                this.propertyChangedField -= value;
            }
        }
    }
}
