/*
 * Maps a string-valued XML element that, unlike most sibling types here, carries only the JHANull
 * attribute and no Rstr attribute, and implements INotifyPropertyChanged.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AddlNameStat_Type : INotifyPropertyChanged
    {
        private string jHANullField;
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

        /// <summary>
        /// XmlText places Value in the element's text content next to the JHANull attribute.
        /// </summary>
        [XmlText]
        public string Value
        {
            set
            {
            }
        }

        /// <summary>
        /// Takes the name of the changed property as its argument.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }
}
