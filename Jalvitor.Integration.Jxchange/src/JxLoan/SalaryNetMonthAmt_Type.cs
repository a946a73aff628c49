/*
 * Wraps one decimal amount as the text content of an XML element in the namespace named by
 * XmlType, for XmlSerializer mapping.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SalaryNetMonthAmt_Type : INotifyPropertyChanged
    {
        private decimal valueField;
        /// <summary>
        /// Decimal keeps base-10 digits exactly, so currency amounts are not subject to binary
        /// floating-point rounding.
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
