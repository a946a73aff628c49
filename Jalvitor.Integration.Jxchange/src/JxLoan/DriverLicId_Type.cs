/*
 * Wraps one string as the text content of an XML element in the namespace named by XmlType, for
 * XmlSerializer mapping.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DriverLicId_Type : INotifyPropertyChanged
    {
        private string valueField;
        /// <summary>
        /// The string becomes the element's text; the serializer escapes XML reserved characters
        /// such as ampersand and less-than.
        /// </summary>
        [XmlText()]
        public string Value
        {
            set { }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {}
    }
}
