/*
 * Wraps one string as the text content of its XML element through the XmlText-mapped Value
 * property, with INotifyPropertyChanged support for subscribers.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class LawsuitExst_Type : System.ComponentModel.INotifyPropertyChanged
    {
        private string valueField;
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
              
            }
        }

        /// <summary>
        /// This event is the single member that INotifyPropertyChanged requires.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
        }
     
    }
}
