/*
 * Describes an XML element whose text is a string Value and which carries two optional string
 * attributes, JHANull and Rstr, in the namespace named by XmlType.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EmplName_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private string valueField;
        /// <summary>
        /// XmlAttribute puts this value on the element's start tag as an attribute instead of
        /// writing a child element.
        /// </summary>
        [XmlAttribute()]
        public string JHANull
        {
            set { }
        }
        [XmlAttribute()]
        public string Rstr
        {
            set { }
        }
        /// <summary>
        /// XmlText makes this string the element's body, so the element holds both attributes and
        /// text.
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
