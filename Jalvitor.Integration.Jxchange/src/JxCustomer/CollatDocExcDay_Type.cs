/*
 * Holds one serialized value: an integer carried as the element's text, plus two string
 * attributes, JHANull and Rstr, all mapped by XmlSerializer attributes. Each property setter
 * stores the new value first and then calls RaisePropertyChanged with that property's name.
 * Listeners attached through the PropertyChanged event therefore hear about every assignment, and
 * only after the field already holds the new value.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {

    /// <summary>CollatDocExcDay_Type.</summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CollatDocExcDay_Type : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// An int field starts at 0, so an instance whose Value was never assigned cannot be told
        /// apart from one explicitly set to 0.
        /// </summary>
        private int valueField;
        
        private global::System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                // The event fires even when the new value equals the old one, so handlers must
                // cope with repeated notifications.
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
        public int Value {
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
            // The delegate is copied to a local before the null check, so a handler removed on
            // another thread between the check and the call cannot leave a null to invoke.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
                // Handlers are combined on the private field that RaisePropertyChanged reads, and
                // they run in the order they were added.
                this.propertyChangedField += value;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
                this.propertyChangedField -= value;
            }
        }
    }
}
