using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BNotIRSDt_Type : System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        private string rstrField;
        private System.DateTime valueField;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {}
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {}
        }
        /// <summary>
        /// Serialized with DataType "date", so the time of day is discarded; an unassigned value
        /// still goes out as DateTime.MinValue's date because a DateTime cannot be null.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            set {}
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
