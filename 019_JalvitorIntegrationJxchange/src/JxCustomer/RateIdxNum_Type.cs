using System;
using System.ComponentModel;
using System.Xml.Serialization;


namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    /// <summary>
    /// Wraps the rate index number as element text, with JHANull and Rstr carried as XML attributes
    /// under the 2008 TPG namespace shared by every type here.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [Serializable]
    public sealed class RateIdxNum_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private int valueField;

        [XmlAttribute]
        public string JHANull { set { } }

        [XmlAttribute]
        public string Rstr { set { } }

        /// <summary>
        /// Text content maps to an int, so a whole number is expected.
        /// </summary>
        [XmlText]
        public int Value { set { } }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { }

    }
}
