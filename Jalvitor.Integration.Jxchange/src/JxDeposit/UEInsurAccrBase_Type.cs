/*
 * Maps one XML element for XmlSerializer: the element's text becomes the string Value, and its
 * JHANull and Rstr attributes, in the namespace set on the type, become strings. Deserialization
 * sets the properties through their setters, so any logic added to a setter also runs while
 * reading.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ComponentModel;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    [Serializable()]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class UEInsurAccrBase_Type : INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Value is a string, so the text is passed through as is, with no numeric parsing on read.
        /// </summary>
        private string valueField;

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
        public string Value {
            get => this.valueField;
            set => this.valueField = value;
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
