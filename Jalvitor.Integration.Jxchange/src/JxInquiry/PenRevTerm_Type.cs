/*
 * Holds an integer term count as element text with two optional string attributes, assigned
 * through setter-only properties. The Value setter stores the number and then raises
 * PropertyChanged, so a handler runs after the field has changed. The attribute setters raise
 * nothing.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{

    /// <summary>
    /// The review term count carries no unit of its own. The unit travels separately in
    /// PenRevTermUnits_Type, so both are needed to read a term.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PenRevTerm_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// No range check is made, so 0 or a negative count is stored as given. A fresh instance
        /// holds 0.
        /// </summary>
        private int valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            // Taking a snapshot of the delegate first prevents a call on null if the last listener
            // leaves between the check and the invoke.
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
