namespace Jalvitor.Integration.Jxchange.JxInquiry
{

    /// <summary>
    /// Each *_Type class below follows one shape: a text value plus JHANull and Rstr attributes,
    /// all in the same XML namespace. Only Value reports changes.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RateSpread_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Null and restriction markers are written as attributes on the same element whose text is
        /// Value. Setting them raises no PropertyChanged, so listeners hear only about Value.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// XmlText makes the decimal the element's text content rather than a child element. The
        /// name passed to RaisePropertyChanged is a literal, so renaming this property means
        /// changing that string too.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // The event fires on every assignment, even when the new value equals the old one.
                this.RaisePropertyChanged("Value");
            }
        }

        /// <summary>
        /// The handler is copied to a local first, so a listener unsubscribing on another thread
        /// between the null check and the call cannot cause a NullReferenceException. With no
        /// listeners, nothing happens.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
