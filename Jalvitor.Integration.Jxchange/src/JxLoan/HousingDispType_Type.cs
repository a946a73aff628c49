using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
    /// <summary>
    /// Carries the housing disposition code as plain element text.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class HousingDispType_Type : INotifyPropertyChanged
    {
        private string valueField;
        /// <summary>
        /// Text is passed through as written, with no check against a list of codes.
        /// </summary>
        [XmlText()]
        public string Value
        {
            set { }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {}
    }
}
