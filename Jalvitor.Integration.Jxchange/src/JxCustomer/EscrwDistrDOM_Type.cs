/*
 * Carries an integer as the text of one serialized XML element, along with two optional string
 * attributes, in a form XmlSerializer reads and writes. Each setter updates its backing field
 * before it notifies PropertyChanged subscribers, so a handler that reads the property back sees
 * the new value.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwDistrDOM_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;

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
                this.RaisePropertyChanged("JHANull");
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
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <summary>
        /// XmlSerializer parses the element text as an Int32; text with a fraction or outside that
        /// range makes deserialization throw.
        /// </summary>
        [XmlText()]
        public int Value
        {
            get
            {
                return this.valueField;
            }

            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(String propertyName)
        {
            // The local copy guards against the last handler unsubscribing between the check and
            // the invocation.
            PropertyChangedEventHandler pe = PropertyChanged;
            if (pe != null)
            {
                pe(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
