/*
 * Binds a date-only element in the jXchange 2008 namespace, with JHANull and Rstr as attributes.
 * Every setter stores its value and then calls RaisePropertyChanged with the property's name. That
 * method notifies the handlers kept in propertyChangedHandler, which the PropertyChanged accessors
 * maintain.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{

    /// <summary>
    /// This has the same layout as LastDistDt_Type, with a date-only Value that defaults to
    /// DateTime.MinValue.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NxtDistDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;

        /// <summary>
        /// This holds the handler list that the PropertyChanged add and remove accessors build and
        /// RaisePropertyChanged invokes.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                // There is no equality check, so assigning the same string again still raises
                // "JHANull".
                this.jHANullField = value;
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
        
        /// <summary>
        /// This uses the same xs:date mapping as the other date types here: only the date part
        /// survives serialization.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                // An unchanged date still raises "Value", because the setter does not compare.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                // Delegate.Combine appends the handler, so adding the same handler twice makes it
                // run twice per change.
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(this.propertyChangedHandler, value);
            }
            remove {
                // Delegate.Remove takes out the last matching entry. Removing a handler that was
                // never added leaves the list as it was.
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(this.propertyChangedHandler, value);
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            // The local copy keeps the null check and the invoke on the same delegate.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
