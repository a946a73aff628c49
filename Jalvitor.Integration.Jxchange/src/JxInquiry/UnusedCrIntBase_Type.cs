namespace Jalvitor.Integration.Jxchange.JxInquiry
{

    /// <summary>
    /// Sealed, so the protected raiser is reachable only here. The class name is the XML type name,
    /// so renaming it breaks the mapping.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class UnusedCrIntBase_Type : System.ComponentModel.INotifyPropertyChanged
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
                // Fires on every set, including repeats of the same value.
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
        /// Held as element text and never parsed or checked, so any string round-trips unchanged. A
        /// null Value writes no text content.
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
            // The local snapshot keeps a handler removed concurrently from turning the null check
            // stale.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
