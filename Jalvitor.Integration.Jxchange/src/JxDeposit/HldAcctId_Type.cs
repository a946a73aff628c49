/*
 * Wraps a single string as the text content of an XML element, with two optional string
 * attributes, JHANull and Rstr, written on the same element. XmlSerializer writes Value as text
 * and each attribute under its property name, and omits an attribute whose string is null. Each
 * setter first stores the value and then raises PropertyChanged with the property's name, so a
 * handler that reads the property sees what was just assigned.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class HldAcctId_Type : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <summary>
        /// Delegate behind the PropertyChanged event; null until the first handler is added and
        /// again after the last one is removed.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
                // Raised on every set, even when the new string is equal to the old one, since no
                // comparison is made.
                this.RaisePropertyChanged("JHANull");
            }
        }

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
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

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // Delegate.Combine appends, so a handler added twice runs twice for each change.
                this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChangedField, value);
            }
            remove
            {
                // Only the last matching registration is removed, and removing an unknown handler
                // changes nothing.
                this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChangedField, value);
            }
        }

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            // Copying the field into a local means the null check and the invocation act on the
            // same delegate, even if a handler is removed between them.
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
            if ((handler != null))
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
