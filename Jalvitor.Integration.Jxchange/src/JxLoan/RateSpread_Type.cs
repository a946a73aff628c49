/*
 * Maps an XML element whose text is a decimal spread, with JHANull and Rstr attributes, for
 * XmlSerializer in the namespace set by XmlType. A PropertyChanged event comes from implementing
 * INotifyPropertyChanged.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RateSpread_Type : object, INotifyPropertyChanged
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
        /// XmlText makes Value the decimal text of the element; a negative spread is written with a
        /// leading minus sign, such as -0.5.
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
