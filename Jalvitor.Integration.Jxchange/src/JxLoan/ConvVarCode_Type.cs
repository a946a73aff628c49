/*
 * Describes an XML element with a string body and string attributes JHANull and Rstr, laid out for
 * XmlSerializer in the XmlType namespace. INotifyPropertyChanged gives it a PropertyChanged event.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ConvVarCode_Type : object, INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <summary>
        /// JHANull maps to an XML attribute of the same name on this element.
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
        /// XmlText places Value as the element's inner text, not as a child element.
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
