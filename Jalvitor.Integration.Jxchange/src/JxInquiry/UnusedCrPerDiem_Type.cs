namespace Jalvitor.Integration.Jxchange.JxInquiry
{

    /// <summary>
    /// Sealed, so the protected raiser is reachable only from here. The class name becomes the XML
    /// type name in the vendor namespace.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class UnusedCrPerDiem_Type : System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get => this.jHANullField;
            set
            {
                this.jHANullField = value;
                // There is no equality check, so assigning the same value still fires the event.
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
        /// Written as element text. Because decimal is a value type, an unset Value serializes as
        /// 0, so a missing figure cannot be told from zero by Value alone.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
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
            // Reading the event once into a local avoids a null dereference if the last handler
            // detaches on another thread mid-call.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
