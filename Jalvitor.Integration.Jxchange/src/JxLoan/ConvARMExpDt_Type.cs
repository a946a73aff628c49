/*
 * Describes an XML element whose text is a date, with string attributes JHANull and Rstr, for
 * XmlSerializer in the namespace set by XmlType. It implements INotifyPropertyChanged and so
 * offers a PropertyChanged event.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ConvARMExpDt_Type : object, INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private System.DateTime valueField;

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
        /// DataType "date" maps Value to xsd:date, so only the calendar date is written and the
        /// time of day is dropped, for example 2020-03-15.
        /// </summary>
        [XmlText(DataType="date")]
        public System.DateTime Value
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
