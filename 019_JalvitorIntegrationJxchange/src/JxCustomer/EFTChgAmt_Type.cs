using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    /// <summary>
    /// Decimal text element. Because decimal is a value type, an instance always writes a number,
    /// with zero by default.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EFTChgAmt_Type : INotifyPropertyChanged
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
        /// XmlConvert reads and writes the value in invariant culture. A body that is not numeric
        /// throws on read.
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
