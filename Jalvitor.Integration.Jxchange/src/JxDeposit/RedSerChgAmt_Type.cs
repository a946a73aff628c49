using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// Decimal text element that carries the JHANull and Rstr attributes. Because decimal is a
    /// value type, the body is always written, with zero when no value is set.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RedSerChgAmt_Type : INotifyPropertyChanged
    {
        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        /// <summary>
        /// A string attribute that is null is left out of the output.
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
        /// XmlSerializer writes decimal text with XmlConvert in invariant form, for example 12.50,
        /// and a body that will not parse throws during reading.
        /// </summary>
        [XmlText]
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
