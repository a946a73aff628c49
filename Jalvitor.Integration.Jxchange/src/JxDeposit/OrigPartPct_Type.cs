/*
 * Holds one decimal that XmlSerializer writes as an element's text and reads back from it, plus
 * two string attributes, JHANull and Rstr, in the namespace set by the XmlType attribute. Each
 * property passes straight through to its private field. Handlers added through PropertyChanged
 * are combined into one delegate that RaisePropertyChanged calls.
 */
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OrigPartPct_Type : object, INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        /// <summary>
        /// If this is null, XmlSerializer leaves the JHANull attribute out.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return jHANullField;
            }
            set
            {
                jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get
            {
                return rstrField;
            }
            set
            {
                rstrField = value;
            }
        }
        
        /// <summary>
        /// The element text is parsed as a decimal on deserialization, so non-numeric text makes
        /// XmlSerializer throw.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get
            {
                return valueField;
            }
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
                // -= removes the last matching occurrence of a handler, and removing one never
                // added changes nothing.
                this.propertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName)
        {
            // The local copy ensures that a handler removed on another thread between the check
            // and the call cannot leave null to invoke.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
