/*
 * Holds one decimal amount, mapped to an element's text, and two string attributes, JHANull and
 * Rstr, for XmlSerializer in the namespace set by the XmlType attribute. Each property has only a
 * setter, which stores the value straight into its private field with no checks.
 */
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AnnIncmAmt_Type : object, INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// A decimal field starts at 0, so it holds 0 until Value is assigned.
        /// </summary>
        private decimal valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
                jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
                rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            set
            {
                valueField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // Delegates are immutable, so += builds a new combined chain, and subscribing the
                // same handler twice makes it run twice.
                this.propertyChangedField += value;
            }
            remove
            {
                this.propertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName)
        {
            // Copying the field to a local first means that if another thread removes a handler
            // after the null check, the call still has a non-null delegate to invoke.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
