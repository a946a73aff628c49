/*
 * Represents a serializable XML element whose text is a calendar date, with two optional string
 * attributes, and reports each property assignment through PropertyChanged. The setters write the
 * field first and raise the event second, passing the property's name as written in code.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwDistrDt_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;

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
        /// With DataType "date" only the day is written, so a value holding a time of 14:30 comes
        /// back at midnight after a round trip.
        /// </summary>
        [XmlText(DataType="date")]
        public System.DateTime Value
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
            // Takes a snapshot of the handler list so the null check and the call see the same
            // delegate.
            PropertyChangedEventHandler pe = PropertyChanged;
            if (pe != null)
            {
                pe(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
