/*
 * Describes an XML element whose text is an integer day, plus JHANull and Rstr attributes, for
 * XmlSerializer in the namespace named by XmlType. It implements INotifyPropertyChanged and so
 * carries a PropertyChanged event.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RateRevDayOfMonth_Type : object, INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private int valueField;

        [XmlAttribute()]
        public string JHANull
        {
            set
            {
            }
        }

        [XmlAttribute()]
        public string Rstr
        {
            set
            {
            }
        }

        /// <summary>
        /// Value maps to the element text as an XML integer; the type itself does not limit the day
        /// to a range such as 1 to 31.
        /// </summary>
        [XmlText()]
        public int Value
        {
            set
            {
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }
}
