using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    /// <summary>
    /// Numeric cap review term; read together with the units element that gives it meaning.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [Serializable]
    public sealed class RateCapRevTerm_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private int valueField;

        [XmlAttribute]
        public string JHANull { set { } }

        [XmlAttribute]
        public string Rstr { set { } }

        /// <summary>
        /// Typed as int, so only whole numbers fit; fractional terms do not.
        /// </summary>
        [XmlText]
        public int Value { set { } }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { }
    }
}
