/*
 * Maps one XML element whose text content is a decimal and whose JHANull and Rstr attributes are
 * strings, and declares INotifyPropertyChanged so bound code can subscribe to changes.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    /// <summary>
    /// XmlType puts the type in the same schema namespace as its sibling types here.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AccrBal_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private decimal valueField;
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
        /// XmlText makes the decimal the element's content, for example 1250.75.
        /// </summary>
        [XmlText]
        public decimal Value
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
