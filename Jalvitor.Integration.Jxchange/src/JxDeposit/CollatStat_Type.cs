/*
 * Holds a status string as element text plus two optional string attributes, JHANull and Rstr, all
 * read and written on the same element by XmlSerializer.
 */
using System;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CollatStat_Type : global::System.ComponentModel.INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private string valueField;
        /// <summary>
        /// XmlSerializer omits a null string attribute from the output, so leaving JHANull or Rstr
        /// unset writes just the text.
        /// </summary>
        [XmlAttribute]
        public string JHANull { get; set; }
        [XmlAttribute]
        public string Rstr { get; set; }
        /// <summary>
        /// The text and both attributes are independent: any of them may be set without the others.
        /// </summary>
        [XmlText]
        public string Value { get; set; }
        private global::System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
        protected void RaisePropertyChanged(string propertyName) {}
    }
}
