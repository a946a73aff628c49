/*
 * Holds one string value for XML serialization together with two optional string attributes,
 * JHANull and Rstr, that travel on the same element. XmlSerializer writes Value as the element's
 * text content and each attribute under its property name, and leaves out an attribute whose
 * string is null. Each setter stores the new value first and then calls RaisePropertyChanged with
 * the property's name, so a listener that reads the property inside its handler already sees the
 * new value.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BorwAdviceCode_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private string valueField;
        /// <summary>
        /// Backing delegate for PropertyChanged; it is null until the first handler is added and
        /// null again after the last one is removed.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get { return this.jHANullField; }
            // The event fires on every assignment, even when the new string equals the old one.
            set { this.jHANullField = value; this.RaisePropertyChanged("JHANull"); }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get { return this.rstrField; }
            set { this.rstrField = value; this.RaisePropertyChanged("Rstr"); }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get { return this.valueField; }
            set { this.valueField = value; this.RaisePropertyChanged("Value"); }
        }

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            // Delegate.Combine appends the handler, so a handler added twice is invoked twice per
            // change.
            add { this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChangedField, value); }
            remove { this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChangedField, value); }
        }

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
            // Reading the field once into a local keeps the null check and the call on the same
            // delegate, even if a handler is removed between the two.
            if ((handler != null)) { handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); }
        }
    }
}
