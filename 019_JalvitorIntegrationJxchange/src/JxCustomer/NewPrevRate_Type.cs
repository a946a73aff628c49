using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    /// <summary>
    /// New previous rate, paired with its change date element.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [Serializable]
    public sealed class NewPrevRate_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private decimal valueField;

        [XmlAttribute]
        public string JHANull { set { } }

        [XmlAttribute]
        public string Rstr { set { } }

        /// <summary>
        /// Decimal keeps the rate exact.
        /// </summary>
        [XmlText]
        public decimal Value { set { } }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { }
    }
}
