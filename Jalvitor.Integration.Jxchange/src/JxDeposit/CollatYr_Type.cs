/*
 * Holds one year as an int that XmlSerializer writes as the text of the element named by the
 * referring property, such as CollatYr.
 */
using System;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CollatYr_Type : global::System.ComponentModel.INotifyPropertyChanged
    {
        private int valueField;
        /// <summary>
        /// No range is applied here, so 0 or a negative year round-trips; text such as 2019a makes
        /// deserialization throw.
        /// </summary>
        [XmlText]
        public int Value { get; set; }
        private global::System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
        protected void RaisePropertyChanged(string propertyName) {}
    }
}
