using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
    /// <summary>
    /// Employment start date. DataType "date" writes only the calendar day, with no time part.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EmplStartDt_Type : INotifyPropertyChanged
    {
        private DateTime valueField;
        /// <summary>
        /// Any time of day is dropped when written. 2020-05-01T13:00 is written as 2020-05-01.
        /// </summary>
        [XmlText(DataType="date")]
        public DateTime Value
        {
            set { }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {}
    }
}
