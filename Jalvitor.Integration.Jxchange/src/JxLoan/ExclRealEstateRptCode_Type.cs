/*
 * Binds an XML element with string text. Each of the three properties keeps its value in a private
 * backing field, and its setter then raises PropertyChanged with the property's name. Listeners
 * can therefore track changes made by code and by XmlSerializer, which fills JHANull and Rstr from
 * attributes and Value from the element text.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ExclRealEstateRptCode_Type : System.ComponentModel.INotifyPropertyChanged
    {
        [XmlAttribute]
        public string JHANull
        {
            get { return jHANullField; }
            // The field is stored before the event fires, so a handler that reads JHANull sees the
            // new value. Every assignment raises the event, even when the new value equals the old
            // one.
            set { jHANullField = value; RaisePropertyChanged("JHANull"); }
        }
        private string jHANullField;
        [XmlAttribute]
        public string Rstr
        {
            get { return rstrField; }
            set { rstrField = value; RaisePropertyChanged("Rstr"); }
        }
        private string rstrField;
        [XmlText]
        public string Value
        {
            get { return valueField; }
            set { valueField = value; RaisePropertyChanged("Value"); }
        }
        private string valueField;
        /// <summary>
        /// Setters call this with a literal property name. If a property is renamed, its string
        /// must be changed to match, or listeners will receive the wrong name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    }
}
