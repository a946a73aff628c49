/*
 * Describes an XML element in the jxchange TPG namespace for XmlSerializer: JHANull and Rstr map
 * to attributes, and Value maps to the element's text content.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using System;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CertCodeDesc_Type : INotifyPropertyChanged 
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;
        [XmlAttribute]
        public string JHANull 
        {
            set { }
        }

        [XmlAttribute]
        public string Rstr 
        {
            set { }
        }

        [XmlText]
        public string Value 
        {
            set { }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) 
        {
            // Reading the event into a local once means that a subscriber removed after the null
            // test cannot cause a null invocation.
            var changed = this.PropertyChanged;
            if ((changed != null)) 
            {
                changed(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
