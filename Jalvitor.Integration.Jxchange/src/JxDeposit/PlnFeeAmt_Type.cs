using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// Amount wrapper. A decimal cannot be null, so a missing fee has to be expressed through
    /// JHANull rather than through Value.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed  class PlnFeeAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [XmlAttribute]
        public string JHANull {
            set {
                    }
        }
        
        [XmlAttribute]
        public string Rstr {
            set {
                    }
        }
        
        /// <summary>
        /// XmlSerializer formats a decimal with invariant culture, independent of the machine's
        /// culture. For example, 12.50m is written as 12.50, with a dot and its trailing zero kept.
        /// </summary>
        [XmlText()]
        public decimal Value {
            set {
                    }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
