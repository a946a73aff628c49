/*
 * Describes a string-valued XML element with JHANull and Rstr attributes; the class is sealed,
 * marked Serializable and implements INotifyPropertyChanged.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctStat_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private string valueField;
        private PropertyChangedEventHandler propertyChanged;

        /// <summary>
        /// Explicit add and remove accessors implement the event that INotifyPropertyChanged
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

        [XmlAttribute]
        public string JHANull
        {
            set
            {
            }
        }

        /// <summary>
        /// Rstr is serialized as an attribute beside JHANull on the same element.
        /// </summary>
        [XmlAttribute]
        public string Rstr
        {
            set
            {
            }
        }

        /// <summary>
        /// XmlText binds Value to the element's text node.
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
