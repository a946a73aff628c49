/*
 * Describes an XML element holding a string body and the attributes JHANull and Rstr, for
 * XmlSerializer in the XmlType namespace. INotifyPropertyChanged gives it a PropertyChanged event.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnTierRateText_Type : object, INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        [XmlAttribute()]
        public string JHANull
        {
            set
            {
            }
        }

        /// <summary>
        /// Rstr maps to an XML attribute named Rstr on this element.
        /// </summary>
        [XmlAttribute()]
        public string Rstr
        {
            set
            {
            }
        }

        /// <summary>
        /// Value is the element's character content, written between its start and end tags.
        /// </summary>
        [XmlText()]
        public string Value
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
