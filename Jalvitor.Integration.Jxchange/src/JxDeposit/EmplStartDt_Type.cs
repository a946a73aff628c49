using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EmplStartDt_Type : INotifyPropertyChanged
    {
        private System.DateTime valueField;

        /// <summary>
        /// DataType "date" writes only the calendar date, for example 2020-03-15. Any time of day
        /// is dropped on serialization.
        /// </summary>
        [XmlText(DataType = "date")]
        public System.DateTime Value { set { } }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }
}
