/*
 * Maps an XML element whose text is a decimal amount, with string attributes JHANull and Rstr, for
 * XmlSerializer in the XmlType namespace. INotifyPropertyChanged adds a PropertyChanged event.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CurCarryOvr_Type : object, INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private decimal valueField;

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
        /// The decimal in Value becomes the element text; on reading, non-numeric text makes
        /// XmlSerializer throw instead of yielding zero.
        /// </summary>
        [XmlText()]
        public decimal Value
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
