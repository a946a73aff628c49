using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// The text content of this wrapper is a decimal, not a string.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnFeeRemAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;

        public LnFeeRemAmt_Type () {}
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {}
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {}
        }
        
        /// <summary>
        /// XmlText on a decimal writes it in invariant culture, for example 1234.50 with a dot
        /// separator whatever the local culture is. Reading requires text that parses as
        /// xs:decimal.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            set {}
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged (string propertyName) {}
    }
}
