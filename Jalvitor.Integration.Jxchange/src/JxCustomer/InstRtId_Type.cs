/*
 * Carries one string as element text plus two optional string attributes, JHANull and Rstr. Each
 * setter stores its value and then raises PropertyChanged with the matching property name, so a
 * listener can tell which of the three changed.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class InstRtId_Type : INotifyPropertyChanged
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <summary>
        /// XmlSerializer omits an attribute whose string is null, so JHANull and Rstr appear in the
        /// XML only when they are set to a non-null string.
        /// </summary>
        [XmlAttribute]
        public string JHANull
        {
            get { return this.jHANullField; }
            set { this.jHANullField = value; this.RaisePropertyChanged("JHANull"); }
        }

        [XmlAttribute]
        public string Rstr
        {
            get { return this.rstrField; }
            set { this.rstrField = value; this.RaisePropertyChanged("Rstr"); }
        }

        /// <summary>
        /// The text content is independent of the two attributes, so an element can have attributes
        /// and no text, or text and no attributes.
        /// </summary>
        [XmlText]
        public string Value
        {
            get { return this.valueField; }
            set { this.valueField = value; this.RaisePropertyChanged("Value"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // The local copy keeps a concurrent unsubscribe from causing a NullReferenceException.
            var propertyChanged = PropertyChanged;
            if (propertyChanged != null)
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
