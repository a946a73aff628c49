/*
 * Maps an XML element whose text is a decimal number, plus JHANull and Rstr attributes, for
 * XmlSerializer in the namespace named by XmlType. Through INotifyPropertyChanged it exposes
 * PropertyChanged.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ConvVar_Type : object, INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private decimal valueField;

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
        /// Value is written as the element's text in XML decimal form, such as 2.125; text that
        /// cannot be parsed as a decimal makes deserialization throw.
        /// </summary>
        [XmlText()]
        public decimal Value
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
