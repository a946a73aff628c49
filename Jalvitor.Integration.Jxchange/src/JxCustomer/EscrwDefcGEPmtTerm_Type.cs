/*
 * Wraps a whole number as one XML element whose text is Value, with JHANull and Rstr carried as
 * attributes. Setters store the new value before raising PropertyChanged.
 */
#pragma warning disable 1591

namespace Jalvitor.Integration.Jxchange.JxCustomer {
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwDefcGEPmtTerm_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        /// The text must parse as an Int32: "12" reads as 12, while "12.5" or a number beyond the
        /// Int32 range cannot be read and deserialization fails. A new instance holds 0, which is
        /// written like any other value because an int cannot be null.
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
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
#pragma warning restore 1591
