using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// Gross monthly salary, written as decimal element text.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SalaryMonthAmt_Type : INotifyPropertyChanged
    {
        private decimal valueField;
        /// <summary>
        /// Decimal keeps currency amounts exact, for example 0.10 plus 0.20 is exactly 0.30.
        /// </summary>
        [XmlText()]
        public decimal Value
        {
            set { }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {}
    }
}
