/*
 * Holds one element's decimal text content with its JHANull and Rstr string attributes, each kept
 * in a private field that its property returns or replaces directly. The decimal starts at 0 and
 * the strings start at null until assigned. The class is sealed, marked Serializable, and declares
 * the INotifyPropertyChanged event.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit {
    
    
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PctRebateToChgoff_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            // Returns 0 until a value is set, so serializing an unset instance still writes 0 as
            // the element text, not an empty element.
            get {
                return this.valueField;
            }
            // Any decimal is accepted unchanged, including negatives, with no range check; a
            // percentage such as 15 and a fraction such as 0.15 are both stored as given.
            set {
                this.valueField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
