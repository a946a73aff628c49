/*
 * Keeps one element's string text and its JHANull and Rstr string attributes, each in its own
 * private field that its property returns or overwrites with no other effect. Because the fields
 * start as null, a new instance has all three values null until they are assigned. The class is
 * sealed and implements INotifyPropertyChanged by declaring PropertyChanged.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit {
    
    
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FrftRebateIfChgoff_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <summary>
        /// Rstr maps to an attribute of the same name, and while its field is null the attribute is
        /// not written.
        /// </summary>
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
            get {
                return this.valueField;
            }
            // Assignment replaces the stored text as given, so setting "" and setting null stay
            // distinct: the first gives empty element content.
            set {
                this.valueField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
