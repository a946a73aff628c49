/*
 * Declares the XML mapping for the PrtcpPrincPmtPct element type in the 2008 TPG namespace, with
 * JHANull and Rstr marked as attributes and a decimal Value marked as the element text.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{

    /// <summary>
    /// Principal share for a participant, held as a decimal with no range check.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class PrtcpPrincPmtPct_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull { set { } }

        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr { set { } }

        /// <summary>
        /// XmlSerializer formats a decimal in invariant culture, so a value such as 12.5 appears as
        /// 12.5 even where the local culture uses a comma.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public decimal Value { set { } }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
            }

            remove
            {
            }
        }

        protected void RaisePropertyChanged(string propertyName) { }
    }
}
