using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MartialStatType_Type : INotifyPropertyChanged
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <summary>
        /// An unnamed XmlAttribute takes the property name, so these appear on the element as
        /// JHANull and Rstr.
        /// </summary>
        [XmlAttribute]
        public string JHANull { set { } }

        [XmlAttribute]
        public string Rstr { set { } }

        [XmlText]
        public string Value { set { } }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }
}
