namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CertCodeDt_Type : System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// The JHANull and Rstr attributes are strings, whereas Value is a DateTime that always has
        /// some value.
        /// </summary>
        private string jHANullField;
        private string rstrField;
        /// <summary>
        /// A DateTime cannot be null, so an unset value serializes as DateTime.MinValue rather than
        /// being left out.
        /// </summary>
        private System.DateTime valueField;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            set { this.jHANullField = value; }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set { this.rstrField = value; }
        }
        /// <summary>
        /// DataType "date" makes XmlSerializer emit only the calendar date, dropping any time of
        /// day, so two values that differ only in time serialize identically.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
