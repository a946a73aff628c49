namespace Jalvitor.Integration.Jxchange.JxInquiry
{

    /// <summary>
    /// Sealed, so only this class can call the protected raiser. The XML type takes its name from
    /// the class, so renaming it changes the contract.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class UsePmtSusp_Type : System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get => this.jHANullField;
            set
            {
                this.jHANullField = value;
                // Listeners are notified on every set, even when the value does not change.
                this.RaisePropertyChanged("JHANull");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get => this.rstrField;
            set
            {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <summary>
        /// Serialized as the element's text. A string is passed through without parsing, so its
        /// format is whatever the other side sent. A null Value writes no text.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get => this.valueField;
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // Copied first so a concurrent unsubscribe cannot null the delegate between the check
            // and the call.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
