namespace Jalvitor.Integration.Jxchange.JxTran
{
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class ValidConsmProd_Type : object, System.ComponentModel.INotifyPropertyChanged {

        private string valueField;

        /// <summary>
        /// XmlText maps Value to the element's text content, so this type serialises as a simple
        /// element with text and no child elements. The other single-Value types in this file
        /// follow the same pattern.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public string Value {
            set {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
