/*
 * Maps an XML element with a string body and JHANull and Rstr attributes for XmlSerializer, in the
 * namespace given by XmlType. Through INotifyPropertyChanged it exposes a PropertyChanged event
 * for listeners.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ConvARMCode_Type : object, INotifyPropertyChanged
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
        /// Rstr is written as an XML attribute of the same name, not as a nested element.
        /// </summary>
        [XmlAttribute()]
        public string Rstr
        {
            set
            {
            }
        }

        /// <summary>
        /// The string in Value becomes the element's text between its start and end tags.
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
