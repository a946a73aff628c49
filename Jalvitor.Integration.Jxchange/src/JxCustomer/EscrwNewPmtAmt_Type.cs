/*
 * Represents an XML element that holds a decimal in its text plus two string attributes.
 * XmlSerializer serializes and deserializes it through plain field-backed properties.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class EscrwNewPmtAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Null by default. While it is null, no attribute is emitted for it, and on reading it
        /// stays null if the attribute is absent.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get => this.jHANullField;
            set => this.jHANullField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get => this.rstrField;
            set => this.rstrField = value;
        }
        
        /// <summary>
        /// As a non-nullable decimal, Value cannot tell an absent amount from zero. An element read
        /// with empty or non-numeric text fails rather than yielding a default.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get => this.valueField;
            set => this.valueField = value;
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
