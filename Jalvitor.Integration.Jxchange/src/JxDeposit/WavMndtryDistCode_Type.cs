using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WavMndtryDistCode_Type : object, System.ComponentModel.INotifyPropertyChanged {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set { }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set { }
        }
        
        /// <summary>
        /// A string value may be null or empty. A null value is written as an element with no text,
        /// so on reading it back the value comes out as an empty string, not null.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set { }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;


        protected void RaisePropertyChanged(string propertyName) {
          
        }
    }
}
