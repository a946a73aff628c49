/*
 * Holds one string that XmlSerializer writes as an element's text, plus two string attributes,
 * JHANull and Rstr, in the namespace set by the XmlType attribute. Each property reads and writes
 * its own private field directly. Handlers added through PropertyChanged are combined into one
 * delegate that RaisePropertyChanged invokes.
 */
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ExclAutoNonAccr_Type : object, INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Stays null until Value is assigned, and any text is kept as given.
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
        /// When this is null, XmlSerializer omits the Rstr attribute.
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
                // += builds a new combined delegate, so subscribing one handler twice makes it run
                // twice per raise.
                this.propertyChangedField += value;
            }
            remove
            {
                this.propertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName)
        {
            // Copying the field to a local means a handler removed on another thread after the
            // null check cannot leave a null delegate to call.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
