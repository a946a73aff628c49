/*
 * Holds one int that XmlSerializer writes as an element's text and parses back from it, plus two
 * string attributes, JHANull and Rstr, in the namespace set by the XmlType attribute. Each
 * property reads and writes its private field directly. PropertyChanged handlers are combined into
 * one delegate field that RaisePropertyChanged calls.
 */
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CouponBookTerm_Type : object, INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        /// <summary>
        /// When this is null, XmlSerializer omits the JHANull attribute.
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
        /// The element text is parsed as an int on deserialization, so text such as "2.5", or a
        /// number above 2147483647, makes XmlSerializer throw.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value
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
                // += creates a new combined delegate, so a handler subscribed twice is invoked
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
            // Reading the field into a local first means a handler removed on another thread after
            // the null check cannot leave a null delegate to invoke.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
