/*
 * Carries an integer as the text of an XML element, with two optional string attributes.
 * XmlSerializer maps Value to the text and JHANull and Rstr to attributes of the same names.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BenfAge_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// When JHANull or Rstr is null, the attribute is omitted on write.
        /// </summary>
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
        /// Value is an int, so it is always written, with 0 as the default. Text that is empty or
        /// not a whole number makes deserialization fail instead of yielding a value.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get;
            set;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
