/*
 * Carries an element's string text and its JHANull and Rstr attributes for XmlSerializer. It
 * implements INotifyPropertyChanged, but the setters only store their values and never call
 * RaisePropertyChanged, so assigning a property raises no event.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BNotStat_Type : INotifyPropertyChanged 
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;
        [XmlAttribute]
        public string JHANull 
        {
            get { return this.jHANullField; }
            set { this.jHANullField = value; }
        }

        [XmlAttribute]
        public string Rstr 
        {
            get { return this.rstrField; }
            set { this.rstrField = value; }
        }

        [XmlText]
        public string Value 
        {
            get { return this.valueField; }
            set { this.valueField = value; }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The event is read into a local once, so the null check and the invocation see the same
        /// delegate list; when there are no subscribers, nothing happens.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) 
        {
            var changed = this.PropertyChanged;
            if ((changed != null)) 
            {
                changed(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
