/*
 * Maps a string-valued XML element that has only the JHANull attribute and implements
 * INotifyPropertyChanged; its shape matches the other single-attribute types here.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MobSendTestText_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private PropertyChangedEventHandler propertyChanged;
        private string valueField;

        /// <summary>
        /// The event uses explicit add and remove accessors to satisfy INotifyPropertyChanged.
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
        /// Value maps to the element's text.
        /// </summary>
        [XmlText]
        public string Value
        {
            set
            {
            }
        }

        /// <summary>
        /// Takes the changed property's name as its only argument.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }
}
