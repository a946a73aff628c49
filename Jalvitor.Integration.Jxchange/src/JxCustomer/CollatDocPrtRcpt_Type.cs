/*
 * Holds a string value as element text in the TPG/2008 namespace, with JHANull and Rstr as
 * optional attributes on the same element, for XmlSerializer. All state sits in three string
 * fields and one delegate field. The setters are the only writers of the string fields, and each
 * one follows its write with a PropertyChanged notification. Handlers are added and removed
 * through explicit accessors over propertyChangedField, and RaisePropertyChanged invokes them with
 * this instance as sender.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {

    /// <summary>CollatDocPrtRcpt_Type.</summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CollatDocPrtRcpt_Type : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// XmlText on a string writes this text without quoting or trimming.
        /// </summary>
        private string valueField;
        
        private global::System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        /// <summary>
        /// A null JHANull or Rstr is left off the element. XmlSerializer writes no empty attribute
        /// for it.
        /// </summary>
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
                this.rstrField = value;
                // Each setter passes its name as a literal, so a new property must make its own
                // RaisePropertyChanged call to be observable.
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
                // The assignment comes before the event, so by the time handlers run, Value
                // already returns the new text.
                this.RaisePropertyChanged("Value");
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                // An exception thrown by a handler propagates out of the setter after the field is
                // already updated, and later handlers in the list are not called.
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
                this.propertyChangedField -= value;
            }
        }
    }
}
