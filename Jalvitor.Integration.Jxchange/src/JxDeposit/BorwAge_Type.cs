/*
 * Wraps an integer as the text content of an XML element, with the optional string attributes
 * JHANull and Rstr on the same element. Because Value is an int, it cannot be null: a new instance
 * holds 0 and serializes as the text 0 unless a value is assigned. Each setter writes its field
 * and then raises PropertyChanged with the property's name, so handlers see the stored value.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BorwAge_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private int valueField;
        /// <summary>
        /// Invocation list for PropertyChanged; stays null until a handler is added.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get { return this.jHANullField; }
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
        public int Value
        {
            get { return this.valueField; }
            // Raised on every set, so assigning 0 to an instance that already holds 0 still
            // notifies.
            set { this.valueField = value; this.RaisePropertyChanged("Value"); }
        }

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            // Combine appends, so a handler subscribed twice runs twice for one change.
            add { this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChangedField, value); }
            remove { this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChangedField, value); }
        }

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
            // The local copy keeps the null test and the call on the same delegate.
            if ((handler != null)) { handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); }
        }
    }
}
