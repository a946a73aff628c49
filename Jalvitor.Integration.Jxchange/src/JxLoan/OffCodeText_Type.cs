/*
 * Maps a string-valued XML element with JHANull and Rstr attributes; OffInfoRec_CType holds one of
 * these as its first child element.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OffCodeText_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private PropertyChangedEventHandler propertyChanged;
        private string rstrField;
        private string valueField;

        /// <summary>
        /// Explicit add and remove accessors provide the event that INotifyPropertyChanged
        /// requires.
        /// </summary>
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
        /// Each XmlAttribute member becomes an attribute of this element when serialized.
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
        /// Value is the element's text content.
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
