/*
 * Describes an XML element with a string body and the string attributes JHANull and Rstr, for
 * XmlSerializer in the namespace given by XmlType. INotifyPropertyChanged gives it a
 * PropertyChanged event for listeners.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TeaserRateCode_Type : object, INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <summary>
        /// JHANull is serialized as an attribute of this element, not as a child element.
        /// </summary>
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
        /// Value supplies the element's text content, so the code is carried as plain text between
        /// the tags.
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
