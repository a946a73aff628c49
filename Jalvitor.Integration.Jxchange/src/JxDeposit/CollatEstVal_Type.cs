/*
 * Holds one decimal amount that XmlSerializer writes as the bare text of the element named by the
 * referring property, such as CollatEstVal.
 */
using System;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CollatEstVal_Type : global::System.ComponentModel.INotifyPropertyChanged
    {
        private decimal valueField;
        /// <summary>
        /// XmlSerializer formats the number culture-invariantly, so 1500.25 is written as 1500.25
        /// in any locale.
        /// </summary>
        [XmlText]
        public decimal Value { get; set; }
        private global::System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
        protected void RaisePropertyChanged(string propertyName) {}
    }
}
