/*
 * Maps an XML element whose text is an integer, with JHANull and Rstr attributes, for
 * XmlSerializer in the namespace given by XmlType. It carries a PropertyChanged event through
 * INotifyPropertyChanged.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ConvIdxNum_Type : object, INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private int valueField;

        [XmlAttribute()]
        public string JHANull
        {
            set
            {
            }
        }

        [XmlAttribute()]
        public string Rstr
        {
            set
            {
            }
        }

        /// <summary>
        /// Value is the element's text as an XML integer; on deserialization, text that is not a
        /// valid int makes XmlSerializer throw.
        /// </summary>
        [XmlText()]
        public int Value
        {
            set
            {
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }
}
