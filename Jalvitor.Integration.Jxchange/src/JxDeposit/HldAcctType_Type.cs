/*
 * Holds one string that XmlSerializer writes as an element's text, plus two string attributes,
 * JHANull and Rstr, in the namespace set by the XmlType attribute. Each property reads and writes
 * its own private field directly. PropertyChanged handlers share one delegate field, which
 * RaisePropertyChanged reads and invokes.
 */
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class HldAcctType_Type : object, INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Null until Value is assigned, and kept as the raw element text.
        /// </summary>
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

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
        
        /// <summary>
        /// A null value means XmlSerializer writes no Rstr attribute.
        /// </summary>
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
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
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
                // += builds a new combined delegate, so a handler subscribed twice is called twice
                // per raise.
                this.propertyChangedField += value;
            }
            remove
            {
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
