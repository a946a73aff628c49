/*
 * Holds a decimal element body and two string attributes so the type can round-trip through
 * XmlSerializer in the namespace set by XmlType. No validation or conversion happens here, because
 * the serializer does all parsing.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class EscrwNewShtPmtAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        /// On read, body text such as 250.75 becomes 250.75m, and non-numeric text throws during
        /// deserialization.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get => this.valueField;
            set => this.valueField = value;
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The handler is read once into a local so the null check and the invocation see the same
        /// delegate.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
