/*
 * Holds a code as element text with JHANull and Rstr attributes, and reports each assignment.
 * Every setter stores the value and then calls RaisePropertyChanged with the property's name. That
 * call invokes the handlers that the custom event accessors have combined into one private
 * delegate.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{

    /// <summary>
    /// This has the same layout as DistAmtRemCode_Type, with string attributes and string text. The
    /// setters store whatever string they are given, including null or empty.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SoleSpousDistCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        /// <summary>
        /// This single delegate field holds every subscriber, combined by the add accessor and read
        /// by RaisePropertyChanged.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                // The store happens before the raise, so a handler reading JHANull sees the new
                // value. The event also fires when the same value is set again, since nothing
                // compares the old and new values.
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                // Delegate.Combine returns a new delegate, so adding the same handler twice makes
                // it run twice per change. Remove takes out the last occurrence of a handler and
                // leaves the field unchanged if that handler is not present.
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(this.propertyChangedHandler, value);
            }
            remove {
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(this.propertyChangedHandler, value);
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            // Reading the field into a local means the null check and the call use the same
            // delegate. With no subscribers the field is null and nothing is invoked.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
