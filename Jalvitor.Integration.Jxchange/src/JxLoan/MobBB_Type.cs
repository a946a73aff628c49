/*
 * Maps a string-valued XML element with a single JHANull attribute and no Rstr; the class is
 * sealed and implements INotifyPropertyChanged.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MobBB_Type : INotifyPropertyChanged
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

        /// <summary>
        /// JHANull is the only attribute this element carries.
        /// </summary>
        [XmlAttribute]
        public string JHANull
        {
            set
            {
            }
        }

        /// <summary>
        /// XmlText binds Value to the element's text rather than to a nested element.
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
