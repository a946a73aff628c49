/*
 * Maps one XML element for XmlSerializer: an int carried as the element's text, plus JHANull and
 * Rstr as optional string attributes in the namespace set on the type. Deserialization assigns
 * values through the property setters. Text such as 7.0 is not an int and is rejected on read.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ComponentModel;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    [Serializable()]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class UnusedCrAccrIdxNum_Type : INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// The field defaults to 0, which is what gets written if Value is never set.
        /// </summary>
        private int valueField;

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
        public int Value {
            get => this.valueField;
            set => this.valueField = value;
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
