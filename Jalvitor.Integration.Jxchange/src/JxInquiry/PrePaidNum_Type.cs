namespace Jalvitor.Integration.Jxchange.JxInquiry
{

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class PrePaidNum_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull { set { } }

        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr { set { } }

        /// <summary>
        /// The text must parse as xs:int during deserialization; a fractional or out-of-range
        /// number such as 2147483648 makes the serializer throw rather than truncate.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public int Value { set { } }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
            }

            remove
            {
            }
        }

        protected void RaisePropertyChanged(string propertyName) { }
    }
}
