/*
 * Holds one integer reading that XmlSerializer writes as the text of the element named by the
 * referring property, such as CollatMeterVal.
 */
using System;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CollatMeterVal_Type : global::System.ComponentModel.INotifyPropertyChanged
    {
        private int valueField;
        /// <summary>
        /// The text must parse as an int, so 45000 reads but 45000.5 or an empty element makes
        /// deserialization throw.
        /// </summary>
        [XmlText]
        public int Value { get; set; }
        private global::System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
        protected void RaisePropertyChanged(string propertyName) {}
    }
}
