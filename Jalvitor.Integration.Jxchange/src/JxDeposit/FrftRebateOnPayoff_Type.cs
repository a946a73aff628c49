/*
 * Stores the string text of an XML element together with its JHANull and Rstr string attributes,
 * in the namespace named on the class. Each get returns its backing field and each set overwrites
 * it, with no conversion, so round-tripping through XmlSerializer gives back the same strings. The
 * type is sealed and declares the INotifyPropertyChanged event.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit {
    
    
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FrftRebateOnPayoff_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            // A fresh instance returns null here. Since XmlSerializer skips null attribute values,
            // no JHANull attribute is emitted until one is assigned.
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
        public string Value {
            // Returns the element text exactly as last assigned or as read by XmlSerializer, with
            // surrounding whitespace kept.
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
