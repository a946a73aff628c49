using System;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [Serializable()]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RiskRateText_Type : System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// Written as an attribute of the element, not as a child element. A null string is left
        /// out of the output.
        /// </summary>
        [XmlAttribute]
        public string JHANull
        {
            set
            {
            }
        }

        
        [XmlAttribute]
        public string Rstr
        {
            set
            {
            }
        }

        
        /// <summary>
        /// XmlText makes this the element's own text content, so it cannot sit beside child
        /// elements in the same type.
        /// </summary>
        [XmlText]
        public string Value
        {
            set
            {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }
}
