namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TaxId_Type : System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        private string maskValField;
        private string rstrField;
        private string srchTypeField;
        private string valueField;
        /// <summary>
        /// Serialized as an attribute of the element; a null value leaves the attribute out of the
        /// XML entirely.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            set { this.jHANullField = value; }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MaskVal {
            get { return this.maskValField; }
            set { this.maskValField = value; }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set { this.rstrField = value; }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SrchType {
            get { return this.srchTypeField; }
            set { this.srchTypeField = value; }
        }
        /// <summary>
        /// The element's text content maps to Value, while the other properties below become
        /// attributes on the same element.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
        /// <summary>
        /// Declared to satisfy INotifyPropertyChanged; subscribers are told of changes only where
        /// RaisePropertyChanged invokes this event.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
