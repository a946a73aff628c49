/*
 * Holds an int as element text through XmlText. XmlSerializer reads text such as 42 as 42, and
 * non-numeric text makes deserialization throw.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class DeclBnkrptcyYr_Type : System.ComponentModel.INotifyPropertyChanged
    {
        private int valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value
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
