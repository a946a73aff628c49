/*
 * Maps an XML element whose text is a 64-bit integer, alongside JHANull and Rstr string
 * attributes, and implements INotifyPropertyChanged.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MICRAcctId_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private long valueField;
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
        /// Value is a long, so text such as 9999999999, which exceeds the int range, still fits;
        /// being a value type it cannot itself be null.
        /// </summary>
        [XmlText]
        public long Value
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
