/*
 * Maps one XML element whose body is a decimal and whose attributes are two free strings, for use
 * by XmlSerializer. Each property only stores into or returns its backing field.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class EscrwCurBal_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        /// The decimal is written with invariant formatting and keeps its scale, so 12.50m goes out
        /// as 12.50 rather than 12.5.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get => this.valueField;
            set => this.valueField = value;
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged with the given name when there is at least one subscriber. With
        /// none, it does nothing.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
