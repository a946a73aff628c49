/*
 * Maps a string-valued XML element with JHANull and Rstr string attributes and implements
 * INotifyPropertyChanged for change subscribers.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ShortPmtCode_Type : INotifyPropertyChanged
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

        /// <summary>
        /// JHANull and Rstr serialize as attributes in the element's start tag.
        /// </summary>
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
        /// XmlText maps Value to the text between the start and end tags.
        /// </summary>
        [XmlText]
        public string Value
        {
            set
            {
            }
        }

        /// <summary>
        /// Accepts the name of the property reported as changed.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }
}
