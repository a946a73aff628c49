/*
 * Holds one decimal that XmlSerializer writes as an element's text and parses back from it, plus
 * two string attributes, JHANull and Rstr, in the namespace set by the XmlType attribute. Each
 * property reads and writes its private field directly. PropertyChanged subscribers are kept in a
 * delegate chain that RaisePropertyChanged invokes.
 */
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OrigLnToValRatio_Type : object, INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                jHANullField = value;
            }
        }
        
        /// <summary>
        /// When this is null, XmlSerializer writes no Rstr attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                rstrField = value;
            }
        }
        
        /// <summary>
        /// On deserialization the text is parsed as a decimal, so an entry such as "80%" makes
        /// XmlSerializer throw, while "80.5" is read as 80.5.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get
            {
                return this.valueField;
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
                // Delegates are immutable, so += builds a new combined chain, and the same handler
                // added twice runs twice.
                this.propertyChangedField += value;
            }
            remove
            {
                this.propertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName)
        {
            // Copying to a local first means a handler removed on another thread after the null
            // check cannot leave a null delegate to call.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
