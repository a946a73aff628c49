namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHFeeCrBrCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Value holds the element text, and JHANull and Rstr are serialized as attributes of the
        /// element.
        /// </summary>
        private string valueField;

        #pragma warning disable 67
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        #pragma warning restore 67
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set { this.jHANullField = value; RaisePropertyChanged("JHANull"); }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            // Setting Rstr always raises a change notification, even for an identical value.
            set { this.rstrField = value; RaisePropertyChanged("Rstr"); }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set { this.valueField = value; RaisePropertyChanged("Value"); }
        }

        /// <summary>
        /// A no-op when nothing is subscribed. The argument is matched by name, so it must spell
        /// the property exactly.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            // The local snapshot guards against the event becoming null between the test and the
            // invocation.
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null))
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
