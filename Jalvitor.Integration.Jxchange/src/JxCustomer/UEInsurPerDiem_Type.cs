/*
 * Holds a decimal that XmlSerializer reads from and writes to an XML element's text, alongside the
 * string attributes JHANull and Rstr, all in the namespace the XmlType attribute gives. Setting
 * any property overwrites its field and then fires PropertyChanged once per assignment through
 * RaisePropertyChanged.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System.Xml.Serialization;


    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class UEInsurPerDiem_Type : object, System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        /// <summary>
        /// Both string attributes start null and XmlSerializer omits null attributes, so a fresh
        /// instance writes only the element and its number.
        /// </summary>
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

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            // The delegate is copied before the null test so that a concurrent removal of the last
            // handler cannot cause a null call.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
