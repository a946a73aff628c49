/*
 * Binds an XML element whose text is a date. XmlSerializer handles JHANull and Rstr as attributes
 * and Value as the element text, within the namespace declared on the type.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRAOrigRenDt_Type : System.ComponentModel.INotifyPropertyChanged
    {
        [XmlAttribute]
        public string JHANull { get; set; }
        [XmlAttribute]
        public string Rstr { get; set; }
        /// <summary>
        /// DataType "date" makes XmlSerializer write only the xs:date part in year-month-day form,
        /// so any time of day on Value is dropped. An unset DateTime holds DateTime.MinValue.
        /// </summary>
        [XmlText(DataType = "date")]
        public DateTime Value { get; set; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    }
}
