/*
 * Gives XmlSerializer an object form for an element with string text and two string attributes in
 * the XmlType namespace. Properties are plain field-backed accessors. RaisePropertyChanged sends
 * the supplied name to PropertyChanged handlers when any are subscribed.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwStat_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        /// <summary>
        /// Attribute names in the XML match the property names, because XmlAttribute sets no
        /// explicit name.
        /// </summary>
        [XmlAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }

            set
            {
                this.jHANullField = value;
            }
        }

        [XmlAttribute()]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }

            set
            {
                this.rstrField = value;
            }
        }

        [XmlText()]
        public string Value
        {
            get
            {
                return this.valueField;
            }

            set
            {
                this.valueField = value;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(String propertyName)
        {
            // The local reference keeps the null check and the call on the same delegate if
            // handlers change on another thread.
            PropertyChangedEventHandler pe = PropertyChanged;
            if (pe != null)
            {
                pe(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
