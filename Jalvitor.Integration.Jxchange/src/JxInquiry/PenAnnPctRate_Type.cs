/*
 * Carries a decimal rate as XML element text with two optional string attributes, set through
 * setter-only properties. The setters store what they are given without checks. Only Value
 * notifies listeners, by passing its own name to RaisePropertyChanged; the attribute setters
 * change state silently.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{

    /// <summary>
    /// The penalty annual percentage rate is a decimal. Because of the decimal type, a text value
    /// such as 1.250 reads back as 1.250, trailing zero included.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PenAnnPctRate_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Decimal keeps the digits as given, so 7.25 stays exactly 7.25 rather than the nearest
        /// binary fraction. A new instance starts at 0.
        /// </summary>
        private decimal valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            // The event is read once into a local, so a concurrent unsubscribe cannot leave a null
            // delegate to be called.
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
