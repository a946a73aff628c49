/*
 * Describes an XML element carrying a string body and the JHANull and Rstr attributes, for
 * XmlSerializer, in the namespace given by XmlType. It declares a PropertyChanged event by
 * implementing INotifyPropertyChanged.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CurCarryOvrSign_Type : object, INotifyPropertyChanged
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
        /// Rstr appears as an attribute of the element rather than as a nested element.
        /// </summary>
        [XmlAttribute()]
        public string Rstr
        {
            set
            {
            }
        }

        /// <summary>
        /// Value supplies the element's text content, so the element holds text only.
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
