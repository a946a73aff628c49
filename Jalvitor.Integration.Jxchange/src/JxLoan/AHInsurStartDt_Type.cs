/*
 * Describes one date-valued element of the TPG 2008 namespace for XmlSerializer. It carries two
 * optional string attributes, JHANull and Rstr, and puts the date in the element's text. The class
 * is marked Serializable and declares INotifyPropertyChanged.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    /// <summary>
    /// The type namespace must match the schema URI exactly, because a different string gives the
    /// serializer a different XML type name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class AHInsurStartDt_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull { set { } }

        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr { set { } }

        /// <summary>
        /// Same xs:date mapping as CrLifeInsurStartDt_Type; the time part and the DateTime's Kind
        /// are not carried.
        /// </summary>
        [System.Xml.Serialization.XmlText(DataType = "date")]
        public System.DateTime Value { set { } }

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
