/*
 * Holds one identifier string that XmlSerializer writes as the text of the element named by the
 * referring property, such as CollatId.
 */
using System;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CollatId_Type : global::System.ComponentModel.INotifyPropertyChanged
    {
        private string valueField;
        /// <summary>
        /// No attribute or child element is mapped, so the element's text is the only content read
        /// into Value.
        /// </summary>
        [XmlText]
        public string Value { get; set; }
        private global::System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
        protected void RaisePropertyChanged(string propertyName) {}
    }
}
