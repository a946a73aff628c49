/*
 * Maps an XML element whose text content is an int, with JHANull and Rstr string attributes; the
 * class is sealed and implements INotifyPropertyChanged.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrioritySeq_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private int valueField;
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
        /// Value is an int text node, so 3 serializes as the bare digit; as a value type it has no
        /// null state of its own, and JHANull is a separate attribute.
        /// </summary>
        [XmlText]
        public int Value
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
