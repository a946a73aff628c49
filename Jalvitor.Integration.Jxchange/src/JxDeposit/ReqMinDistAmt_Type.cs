using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ReqMinDistAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// A decimal keeps its scale through XmlSerializer. For example, 1500.50 is written as
        /// "1500.50", not as a rounded binary float.
        /// </summary>
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set { }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set { }
        }
        
        /// <summary>
        /// XmlText puts the number directly inside the element, for example &lt;ReqMinDistAmt
        /// JHANull="..." Rstr="..."&gt;250.00&lt;/ReqMinDistAmt&gt;. Text that does not parse as a
        /// decimal makes deserialization throw.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            set { }
        }
        
        /// <summary>
        /// The event is declared to satisfy INotifyPropertyChanged. Subscribers are notified only
        /// through RaisePropertyChanged.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;


        /// <summary>
        /// The method is protected in a sealed class, so only this class itself can call it.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {

        }

    }
}
