/*
 * Maps an XML type, through XmlSerializer, that carries one text value and the two string
 * attributes JHANull and Rstr. The type sits in the XML namespace named by its XmlType attribute,
 * and it declares INotifyPropertyChanged so bindings can subscribe to PropertyChanged.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AccrMeth_Type : object, INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <summary>
        /// XmlAttribute writes JHANull as an attribute of the element rather than as a child
        /// element.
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
        /// XmlText makes Value the element's character content.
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
