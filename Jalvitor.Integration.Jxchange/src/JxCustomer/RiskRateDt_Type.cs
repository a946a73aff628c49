/*
 * Models a date-valued element with the optional JHANull and Rstr attributes. XmlSerializer writes
 * the DateTime as the element's text and the two strings as attributes named after their
 * properties.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer {
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RiskRateDt_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// A value type, so an unset instance holds DateTime.MinValue rather than null, and that
        /// value is still written as text.
        /// </summary>
        private System.DateTime valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// DataType date makes the text an xs:date. Only year, month and day are written, any time
        /// of day is dropped, and reading fills a DateTime at midnight.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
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
