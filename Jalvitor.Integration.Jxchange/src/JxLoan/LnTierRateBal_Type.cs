/*
 * Describes an XML element whose text is a decimal balance, plus JHANull and Rstr attributes, laid
 * out for XmlSerializer in the namespace set by XmlType. It implements INotifyPropertyChanged with
 * a PropertyChanged event.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnTierRateBal_Type : object, INotifyPropertyChanged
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
        /// XmlText maps Value to the element's text as an XML decimal, so a value like 1500.00 is
        /// written between the tags.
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
