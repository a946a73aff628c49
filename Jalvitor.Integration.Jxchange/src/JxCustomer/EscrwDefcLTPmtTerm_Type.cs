/*
 * Carries a whole number as one XML element, with Value as its text and JHANull and Rstr as
 * attributes. Each setter updates its field and then raises PropertyChanged.
 */
#pragma warning disable 1591

namespace Jalvitor.Integration.Jxchange.JxCustomer {
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwDefcLTPmtTerm_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get => this.jHANullField;
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get => this.rstrField;
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// The XML text maps to an Int32, so "-3" reads as -3 and "007" reads as 7 and is written
        /// back as 7. Text with a fraction, or outside the Int32 range, stops deserialization with
        /// an error.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get => this.valueField;
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Handlers run synchronously, so an exception from one escapes the setter after the field
        /// already holds the new value.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
#pragma warning restore 1591
