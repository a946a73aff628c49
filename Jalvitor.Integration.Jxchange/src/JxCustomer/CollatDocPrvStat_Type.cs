/*
 * Wraps a status string as element text in the TPG/2008 namespace, with JHANull and Rstr
 * serialized as attributes beside it. Data comes in through the property setters, and each setter
 * stores its value and then calls RaisePropertyChanged with its own name. The serializer reads the
 * same properties when it writes XML. PropertyChanged is backed by propertyChangedField through
 * explicit accessors, so all subscription state lives in that one field.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {

    /// <summary>CollatDocPrvStat_Type.</summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CollatDocPrvStat_Type : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// XmlSerializer uses the public member names, not these field names, so renaming a
        /// property changes the XML attribute or content it binds to.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        private global::System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                // This string must match the property name exactly, since handlers that filter on
                // PropertyName compare against it.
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
        /// A status held as a string, so any text is accepted on read without format checks.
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
            // With no subscribers the field is null, and the method returns without creating event
            // arguments.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
                // Combining returns a new delegate instead of changing the old one, so an
                // invocation already in progress keeps the list it started with.
                this.propertyChangedField += value;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
                this.propertyChangedField -= value;
            }
        }
    }
}
