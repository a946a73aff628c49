namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHFeeCrTrnCodeCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// The element body maps to Value, and JHANull and Rstr map to attributes on the same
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
            // Every set raises PropertyChanged, with no check for an unchanged value.
            set { this.rstrField = value; RaisePropertyChanged("Rstr"); }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set { this.valueField = value; RaisePropertyChanged("Value"); }
        }

        /// <summary>
        /// Property names arrive as string literals, so they must stay in step with the property
        /// declarations.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            // The handler is read once so a listener removed meanwhile cannot turn the call into a
            // null dereference.
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null))
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
