/*
 * Maps a string-valued XML element with JHANull and Rstr attributes; OffInfoRec_CType places it
 * third, after OffCode, through its Order value of 2.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OffDesc_Type : INotifyPropertyChanged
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

        /// <summary>
        /// Rstr is emitted as an attribute next to JHANull.
        /// </summary>
        [XmlAttribute]
        public string Rstr
        {
            set
            {
            }
        }

        /// <summary>
        /// XmlText makes Value the element's text, so within OffInfoRec_CType it appears as the
        /// body of the OffDesc element.
        /// </summary>
        [XmlText]
        public string Value
        {
            set
            {
            }
        }

        /// <summary>
        /// Takes the name of the property being reported as changed.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }
}
