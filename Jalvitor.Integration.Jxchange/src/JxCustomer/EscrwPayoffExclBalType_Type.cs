/*
 * Holds a string element body with two string attributes, letting XmlSerializer read and write the
 * element as a single object. All three values are stored as given, with no checks.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class EscrwPayoffExclBalType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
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
        /// No trimming or validation happens here, so whatever text the element carries is exactly
        /// what callers see.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get => this.valueField;
            set => this.valueField = value;
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Protected helper that notifies PropertyChanged listeners. The local copy avoids a race
        /// if the last handler detaches between the test and the call.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
