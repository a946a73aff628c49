namespace Jalvitor.Integration.Jxchange.JxInquiry
{

    /// <summary>
    /// The only wrapper here with an integer Value. An unset instance writes 0, which cannot be
    /// told apart from a real 0 on the wire.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrLifeInsurIdxNum_Type : object, System.ComponentModel.INotifyPropertyChanged {

        private string jHANullField;

        private string rstrField;

        private int valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }

        /// <summary>
        /// Value is written as xs:int digits with an optional leading minus. On read, text outside
        /// the Int32 range, or with a fractional part such as "3.0", fails rather than being
        /// truncated.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
