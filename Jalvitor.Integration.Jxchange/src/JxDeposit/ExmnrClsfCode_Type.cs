/*
 * Holds one string that XmlSerializer writes as an element's text, plus two string attributes,
 * JHANull and Rstr, in the namespace set by the XmlType attribute. Each property passes straight
 * through to its private field. PropertyChanged subscribers are kept in one delegate chain, which
 * RaisePropertyChanged invokes.
 */
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ExmnrClsfCode_Type : object, INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Kept as unparsed text, and null until Value is assigned.
        /// </summary>
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        /// <summary>
        /// If this is null, XmlSerializer writes no JHANull attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get { return jHANullField; }
            set
            {
                jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get { return rstrField; }
            set
            {
                rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get { return valueField; }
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
                // -= drops the last matching occurrence of a handler, and removing a handler that
                // was never added leaves the chain as it was.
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
