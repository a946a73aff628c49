/*
 * Holds an integer as element text in the TPG/2008 namespace, with JHANull and Rstr as attributes
 * beside it, for XmlSerializer. Because Value is an int, XmlSerializer always writes it. An
 * instance whose Value was never assigned still emits 0 as its text, and JHANull and Rstr are the
 * only members that can be left out. Every setter writes its field and then calls
 * RaisePropertyChanged, which invokes whatever handlers the explicit event accessors have stored.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {

    /// <summary>CollatDocExcLtrNoSent_Type.</summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CollatDocExcLtrNoSent_Type : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// The value is an int, not a string, so the element text must parse as xs:int.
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
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                // The field is written before the event is raised, so handlers that read Rstr get
                // the new value.
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// Empty or non-numeric text, or a number outside -2147483648 to 2147483647, makes
        /// XmlSerializer throw while reading. An int cannot be null, so its default is 0.
        /// </summary>
        [global::System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // XmlSerializer creates a new instance and sets Value through this setter while
                // reading. The event fires then too, but no handler can yet be attached to that
                // new object.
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
                // Adding the same handler twice makes it run twice per change. Adding null leaves
                // the list unchanged.
                this.propertyChangedField += value;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
                this.propertyChangedField -= value;
            }
        }
    }
}
