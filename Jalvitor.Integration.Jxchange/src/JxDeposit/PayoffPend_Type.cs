/*
 * Holds one string, mapped to an element's text, and two string attributes, JHANull and Rstr, for
 * XmlSerializer in the namespace set by the XmlType attribute. Each property has only a setter,
 * which copies the value into its private field with no checks.
 */
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PayoffPend_Type : object, INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Null until Value is assigned, and stored as given without parsing.
        /// </summary>
        private string valueField;
        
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
        public string Value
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
                this.propertyChangedField += value;
            }
            remove
            {
                // -= removes the last matching occurrence of a handler, and removing a handler
                // that was never added leaves the chain unchanged.
                this.propertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            // With no subscribers the field is null, so the event is not raised.
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
