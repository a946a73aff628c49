/*
 * Wraps one calendar date so XmlSerializer writes it as an element's text, with JHANull and Rstr
 * as attributes on that element, and raises PropertyChanged after every property assignment.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [Serializable]
    public sealed class NonAccrDt_Type : INotifyPropertyChanged
    {
        private string jHANullField;

        private string rstrField;

        private DateTime valueField;

        [XmlAttribute]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                // The field is stored before the event is raised, so handlers read the new value;
                // there is no equality check, so assigning an unchanged value still raises the
                // event.
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        /// <summary>
        /// XmlSerializer leaves this attribute out of the output while it is null.
        /// </summary>
        [XmlAttribute]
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
        /// DataType date writes only the date part, as yyyy-MM-dd, and drops any time of day; an
        /// instance whose Value was never assigned writes the date of DateTime.MinValue.
        /// </summary>
        [XmlText(DataType = "date")]
        public DateTime Value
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

        protected void RaisePropertyChanged(string propertyName)
        {
            // Copying the delegate to a local first means a handler removed by another thread
            // between the null check and the call cannot cause a NullReferenceException.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

}
