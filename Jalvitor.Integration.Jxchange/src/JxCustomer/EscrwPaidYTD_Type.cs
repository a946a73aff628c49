/*
 * Binds a decimal element value and two string attributes for XML serialization. The XmlType
 * attribute places the type in the namespace it names, which must match the incoming XML for reads
 * to bind.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class EscrwPaidYTD_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Backing store for the element text. Decimal holds base-10 amounts exactly, so a value
        /// like 0.10 is kept without binary rounding.
        /// </summary>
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
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get => this.valueField;
            set => this.valueField = value;
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Subscribers receive this instance as sender and the supplied name in the event args.
        /// Nothing is raised when no handler is attached.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
