using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// Overtime salary amount, written as decimal element text.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SalaryOvertimeAmt_Type : INotifyPropertyChanged
    {
        private decimal valueField;
        /// <summary>
        /// Decimal avoids the rounding drift a floating-point type would bring to money.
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
