/*
 * Maps an element holding only text to one string property. XmlSerializer copies the element's
 * character data into Value on reading and writes Value back as that content.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer {
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RiskRateByDesc_Type : System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Starts null; as a plain string it takes any length or content on set.
        /// </summary>
        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            return;
        }
    }
}
