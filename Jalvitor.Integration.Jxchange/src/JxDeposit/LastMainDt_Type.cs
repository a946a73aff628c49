using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LastMainDt_Type: INotifyPropertyChanged
    {
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Defaults to DateTime.MinValue. Being a value type it cannot be null, so a missing date can't
        /// be told apart by the value alone.
        /// </summary>
        private DateTime valueField;

        /// <remarks/>
        [XmlAttribute]
        public string JHANull
        {
            get => this.jHANullField;
            set
            {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string Rstr
        {
            get => this.rstrField;
            set
            {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <remarks/>
        [XmlText(DataType  = "date")]
        public DateTime Value
        {
            get => this.valueField;
            set
            {
                // Stored before the event so handlers reading Value see the new date. The event fires
                // on every set, even when the date is unchanged.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            // We capture the event handler in a local variable first
            // to avoid a possible race condition with another thread
            // unregistering the event.
            var propertyChanged = this.PropertyChanged;

            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
