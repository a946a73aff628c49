/*
 * Wraps a single string as XML element text, with the optional string attributes JHANull and Rstr
 * on the same element. XmlSerializer puts Value into the text node and writes each attribute under
 * its property name, omitting it when the string is null. Each setter stores the value before
 * raising PropertyChanged with the property's name, so handlers read the new state.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BorwRaceCode_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private string valueField;
        /// <summary>
        /// Backing chain for PropertyChanged; null when there are no subscribers.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get { return this.jHANullField; }
            // The event fires on every assignment, with no check for an unchanged value.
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
            // Each add appends one entry; a repeated handler is invoked once per entry.
            add { this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChangedField, value); }
            remove { this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChangedField, value); }
        }

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
            // The local copy ensures the delegate invoked is the one tested for null.
            if ((handler != null)) { handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); }
        }
    }
}
