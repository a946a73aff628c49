namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHFeeDrTrnCodeCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// The element's text maps to Value, while JHANull and Rstr are read from attributes on
        /// that same element.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        #pragma warning disable 67
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        #pragma warning restore 67
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            // Listeners are notified on every set, including when the same value is assigned
            // again.
            set { this.jHANullField = value; RaisePropertyChanged("JHANull"); }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set { this.rstrField = value; RaisePropertyChanged("Rstr"); }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set { this.valueField = value; RaisePropertyChanged("Value"); }
        }

        /// <summary>
        /// If no listener is attached, the call does nothing. The string must equal the property
        /// name, since a typo is not caught at compile time.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            // The local copy means the null check and the call use the same delegate, even if
            // subscriptions change in between.
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null))
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
