using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// Wrapper for one decimal carried as element text, with two optional string attributes. The
    /// namespace is part of the XML type identity, so it must match the schema the messages follow.
    /// Being sealed, no derived type can reach the serializer, so no xsi:type is ever needed for
    /// it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NSFFeeAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        /// <summary>
        /// JHANull and Rstr are written as XML attributes. A null string leaves the attribute out
        /// entirely, while an empty string writes it with no value. The same holds for every type
        /// below.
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
        /// Value is the element's text. A decimal is written in invariant culture and keeps its
        /// scale, so 1234.50m goes out as "1234.50", not "1234.5". On read, exponent forms such as
        /// "1E3", group separators such as "1,234.50" and empty text all fail to parse. Because the
        /// property is not nullable, an instance whose Value was never set still writes 0.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
