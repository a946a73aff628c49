namespace Jalvitor.Integration.Jxchange.JxInquiry
{

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CalcBenfAge_Type : object, System.ComponentModel.INotifyPropertyChanged {

        private string jHANullField;

        private string rstrField;

        private int valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set { }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set { }
        }
        
        /// <summary>
        /// An int has no null state. To send no age, use JHANull or omit the element rather than
        /// sending 0, because 0 is a valid value that would be transmitted as-is.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            set { }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;


        protected void RaisePropertyChanged(string propertyName) {
           
        }
    }
}
