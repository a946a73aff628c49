/*
 * Models a TPG 2008 XML type whose one string Value becomes the element's text through XmlText,
 * with property-change notification declared through INotifyPropertyChanged.
 */
namespace Jalvitor.Integration.Jxchange.JxTran
{
    /// <summary>
    /// Institution id kept as a string, so leading zeros and non-digit characters are preserved.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IntnetFinInstId_Type : object, System.ComponentModel.INotifyPropertyChanged {

        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }

        /// <summary>
        /// Custom add and remove accessors replace a compiler-generated field-like event, so
        /// subscribing and unsubscribing go only through these two bodies.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
            }
            remove {
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
