/*
 * Maps one XML element for XmlSerializer: a decimal as element text and two optional string
 * attributes, JHANull and Rstr, in the namespace set on the type. Every setter stores its field
 * and then raises PropertyChanged with the property's name. There is no equality check, so setting
 * Value to 5 twice raises the event twice.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ComponentModel;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    [Serializable()]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public  sealed class YrFeeAmt_Type : INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// The decimal defaults to 0, so a fresh object writes 0 as its text.
        /// </summary>
        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get => this.jHANullField;
            set { this.jHANullField = value; this.RaisePropertyChanged("JHANull"); }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get => this.rstrField;
            set { this.rstrField = value; this.RaisePropertyChanged("Rstr"); }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get => this.valueField;
            set { this.valueField = value; this.RaisePropertyChanged("Value"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName)
        {
            // The local copy prevents a null call if the handler is removed concurrently.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
