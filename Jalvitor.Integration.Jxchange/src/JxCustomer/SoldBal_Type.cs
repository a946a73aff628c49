/*
 * Wraps one XML element carrying a decimal in its text and two string attributes, JHANull and
 * Rstr. Each setter stores the new value in its backing field and then raises PropertyChanged with
 * the property's name, so a handler that reads the property back already sees the update.
 */
using System.Xml;
using System.ComponentModel;
using System;
using System.Xml.Serialization;
namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SoldBal_Type : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                // The store comes before the notification so handlers observe the new value, and
                // the event fires on every assignment, even when the new value equals the old one.
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <summary>
        /// Value is a non-nullable decimal, so it reads as 0 until set or deserialized and is
        /// always written as the element's text; XmlSerializer converts that text with
        /// culture-independent XML number rules.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // Reading the event once into a local keeps the null check and the invocation on the
            // same delegate.
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
