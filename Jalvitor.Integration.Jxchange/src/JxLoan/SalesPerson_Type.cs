/*
 * Maps a string-valued XML element carrying JHANull and Rstr attributes; the class is marked
 * Serializable, sealed against subclassing, and implements INotifyPropertyChanged.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    /// <summary>
    /// XmlType binds the type to the schema namespace shared by the sibling types here.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SalesPerson_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private string valueField;
        private PropertyChangedEventHandler propertyChanged;

        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
            }
            remove
            {
            }
        }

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
        /// XmlText puts Value in the element body rather than in an attribute or a child element.
        /// </summary>
        [XmlText]
        public string Value
        {
            set
            {
            }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }
}
