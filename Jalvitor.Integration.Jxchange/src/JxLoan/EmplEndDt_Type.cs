/*
 * Wraps one DateTime as the text content of an XML element in the namespace named by XmlType, for
 * XmlSerializer mapping.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EmplEndDt_Type : INotifyPropertyChanged
    {
        private DateTime valueField;
        /// <summary>
        /// DataType "date" maps to xs:date, so only the year, month and day are written and any
        /// time of day is dropped.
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
