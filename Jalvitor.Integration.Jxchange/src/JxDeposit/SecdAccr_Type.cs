/*
 * Maps one XML element for XmlSerializer: its text is parsed into the decimal Value, and its
 * JHANull and Rstr attributes, in the namespace set on the type, into strings. On read, text that
 * does not parse as a decimal makes deserialization fail.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ComponentModel;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    [Serializable()]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SecdAccr_Type : INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// The value is written with invariant formatting, so 12.50m goes out as the text 12.50
        /// whatever the thread culture.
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
            // The local copy keeps the checked delegate from changing before it is invoked.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
