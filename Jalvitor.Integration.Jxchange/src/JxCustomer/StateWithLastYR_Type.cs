/*
 * Represents one XML element whose body is a decimal, with optional JHANull and Rstr string
 * attributes, for XmlSerializer mapping.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;

    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StateWithLastYR_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;


        public event PropertyChangedEventHandler PropertyChanged;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        /// <summary>
        /// An attribute on the element; null omits it from the output.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        
        /// <summary>
        /// Formatted in invariant culture with its scale kept, so 2500.00m is written as "2500.00",
        /// and an unset value as "0".
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get;
            set;
        }

        /// <summary>
        /// Raises the event only when a handler exists.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
