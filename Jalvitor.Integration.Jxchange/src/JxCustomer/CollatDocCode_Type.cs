/*
 * Wraps one string value as the text of an XML element in the TPG/2008 namespace, with JHANull and
 * Rstr written as attributes of that same element, for XmlSerializer to read and write. Each
 * setter stores its value in the backing field and then calls RaisePropertyChanged with the
 * property's name, so handlers hear of every assignment. The handlers are attached through the
 * explicit PropertyChanged accessors, which combine them into propertyChangedField.
 * RaisePropertyChanged reads that field once before invoking it. Nothing checks the strings: any
 * value, including null, is stored as given.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {

    /// <summary>CollatDocCode_Type.</summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CollatDocCode_Type : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// The class name is the schema type name. XmlType sets only the namespace, so renaming the
        /// class changes the type name in the TPG/2008 namespace.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// Holds the combined invocation list for PropertyChanged. It is null until the first
        /// handler is added and null again after the last is removed, which is why
        /// RaisePropertyChanged checks it before calling.
        /// </summary>
        private global::System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                // The event fires after the field is written, so a handler reading JHANull sees
                // the new value.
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
        /// Value is the element text. Characters such as &amp; or &lt; are escaped on write, so
        /// callers pass raw strings.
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
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
                // Delegate.Combine builds a new delegate. Adding the same handler twice makes it
                // run twice per change, and adding null leaves the list unchanged.
                this.propertyChangedField += value;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
                this.propertyChangedField -= value;
            }
        }
    }
}
