using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StartDistDt_Type : object, System.ComponentModel.INotifyPropertyChanged {

        private string jHANullField;

        private string rstrField;

        private System.DateTime valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set { }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set { }
        }
        
        /// <summary>
        /// DataType "date" makes XmlSerializer write and read this as an xs:date: only the year,
        /// month and day appear in the XML, and any time-of-day part of the DateTime is not
        /// carried.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            set { }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;


        protected void RaisePropertyChanged(string propertyName) {

        }

    }
}
