using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EmplEndDt_Type : INotifyPropertyChanged
    {
        private System.DateTime valueField;

        /// <summary>
        /// Serialized as an xs:date, so the time part of the DateTime is discarded. For example,
        /// 2021-07-01T17:30 becomes 2021-07-01.
        /// </summary>
        [XmlText(DataType = "date")]
        public System.DateTime Value { set { } }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }
}
