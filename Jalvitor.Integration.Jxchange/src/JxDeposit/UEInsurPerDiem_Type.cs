/*
 * Maps one XML element for XmlSerializer: a decimal carried as element text, with JHANull and Rstr
 * as optional string attributes in the namespace set on the type. Because Value is a value type it
 * is always written, while either attribute left null is omitted.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ComponentModel;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    [Serializable()]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class UEInsurPerDiem_Type : INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// The decimal keeps small amounts exact: 0.0274 is written and read back as 0.0274, not as
        /// a binary approximation.
        /// </summary>
        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get => this.jHANullField;
            set => this.jHANullField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get => this.rstrField;
            set => this.rstrField = value;
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get => this.valueField;
            set => this.valueField = value;
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName)
        {
            // The local copy keeps the check and the call on one delegate.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
