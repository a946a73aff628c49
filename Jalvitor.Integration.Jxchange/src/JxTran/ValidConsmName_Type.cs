/*
 * Declares a sealed XML type in the TPG 2008 namespace whose Value is mapped to element text.
 * Value has only a set accessor, and both that setter and RaisePropertyChanged have empty bodies.
 */
namespace Jalvitor.Integration.Jxchange.JxTran
{
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class ValidConsmName_Type : object, System.ComponentModel.INotifyPropertyChanged {

        private string valueField;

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
