namespace Jalvitor.Integration.Jxchange.JxInquiry
{

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class CrLifeInsurStartDt_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull { set { } }

        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr { set { } }

        /// <summary>
        /// DataType "date" maps to xs:date, so only the calendar date is written, for example
        /// 2024-03-01. Any time of day on the DateTime is dropped on output, and a value read back
        /// has a time of midnight.
        /// </summary>
        [System.Xml.Serialization.XmlText(DataType = "date")]
        public System.DateTime Value { set { } }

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
