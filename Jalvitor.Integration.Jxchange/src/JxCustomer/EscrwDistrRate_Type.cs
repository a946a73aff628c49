/*
 * Maps one XML element whose text is a decimal, together with two optional string attributes, for
 * XmlSerializer. The properties are plain field-backed accessors. The class also exposes
 * PropertyChanged and a protected RaisePropertyChanged helper that invokes whatever handlers are
 * attached.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwDistrRate_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;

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

        /// <summary>
        /// The serializer formats decimal text invariantly, so it is written with a period
        /// separator whatever the thread culture is.
        /// </summary>
        [XmlText()]
        public decimal Value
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
            // The local copy keeps the null check and the call on one delegate if handlers change
            // concurrently.
            PropertyChangedEventHandler pe = PropertyChanged;
            if (pe != null)
            {
                pe(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
