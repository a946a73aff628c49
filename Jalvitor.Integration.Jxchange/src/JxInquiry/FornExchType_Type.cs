namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FornExchType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// The text content of the element is stored in Value, with JHANull and Rstr as attributes.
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
            set { this.rstrField = value; RaisePropertyChanged("Rstr"); }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // Notification is raised on each assignment, including repeated identical values.
            set { this.valueField = value; RaisePropertyChanged("Value"); }
        }

        /// <summary>
        /// This is a no-op without listeners. Pass the exact property name or bound consumers miss
        /// the change.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            // Snapshotting the event keeps the null check valid for the call that follows.
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null))
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
