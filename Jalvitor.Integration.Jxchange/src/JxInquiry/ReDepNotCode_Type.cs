/*
 * Declares a sealed type that XmlSerializer maps into the namespace named in its XmlType
 * attribute. JHANull and Rstr are XML attributes, Value is the element text, and
 * INotifyPropertyChanged is implemented through a field-like event.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    /// <summary>
    /// Redeposit notice code held as string text, with the same layout as the other code types.
    /// </summary>
    [Serializable]
    [XmlType( Namespace = "http://jackhenry.com/jxchange/TPG/2008" )]
    public sealed class ReDepNotCode_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private string valueField;

        public event PropertyChangedEventHandler PropertyChanged;

        [XmlAttribute]
        public string JHANull
        {
            set
            {
            }
        }

        [XmlAttribute]
        public string Rstr
        {
            set
            {
            }
        }

        /// <summary>
        /// XmlText makes this the body of the element itself instead of a child element.
        /// </summary>
        [XmlText]
        public string Value
        {
            set
            {
            }
        }

        protected void RaisePropertyChanged( string propertyName ) { }
    }
}
