using System;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [Serializable()]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RiskRatePct_Type : System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private decimal valueField;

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
        /// Decimal text is converted with invariant formatting, so 12.5 is written as "12.5"
        /// regardless of culture. Text that is not a valid number fails deserialization.
        /// </summary>
        [XmlText]
        public decimal Value
        {
            set
            {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }
}
