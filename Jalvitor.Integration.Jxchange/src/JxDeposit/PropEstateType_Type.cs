/*
 * Represents an element in the shared XML namespace whose text is a string and whose JHANull and
 * Rstr values are attributes. Each assignment stores the value and then raises PropertyChanged,
 * whether or not it differs from before.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PropEstateType_Type : INotifyPropertyChanged
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        [XmlAttribute]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            // Setting null removes the attribute from written XML and still raises the event.
            set
            {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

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

        [XmlText]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            // A handler that throws leaves the new Value stored, because the assignment comes
            // before the raise.
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The name passed must match the property name exactly, or listeners keyed on it miss the
        /// change.
        /// </summary>
        private void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
