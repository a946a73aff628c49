using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    /// <summary>
    /// Beginning cap period value, sent as element text with JHANull and Rstr attributes under the
    /// shared namespace.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [Serializable]
    public sealed class RateBegCapPeriod_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private decimal valueField;

        [XmlAttribute]
        public string JHANull { set { } }

        [XmlAttribute]
        public string Rstr { set { } }

        /// <summary>
        /// Decimal rather than int, so this period value may carry fractions.
        /// </summary>
        [XmlText]
        public decimal Value { set { } }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { }
    }
}
