using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    /// <summary>
    /// Original index value, serialized under the TPG namespace with JHANull and Rstr attributes.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [Serializable]
    public sealed class OrigIdxVal_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private decimal valueField;

        [XmlAttribute]
        public string JHANull { set { } }

        [XmlAttribute]
        public string Rstr { set { } }

        /// <summary>
        /// Decimal holds the index exactly as given.
        /// </summary>
        [XmlText]
        public decimal Value { set { } }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { }
    }
}
