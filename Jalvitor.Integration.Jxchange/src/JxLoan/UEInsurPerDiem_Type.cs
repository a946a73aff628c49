/*
 * Holds a decimal Value as XML element text, with the string attributes JHANull and Rstr, in the
 * jXchange TPG 2008 namespace. Each property setter writes its backing field and then raises
 * PropertyChanged with its own name, so binding clients refresh after every assignment, even an
 * unchanged one.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class UEInsurPerDiem_Type : System.ComponentModel.INotifyPropertyChanged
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
        /// The text is read as a decimal, so it must be numeric for deserialization to succeed;
        /// until set, the value is 0.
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
            // The local copy keeps a concurrent unsubscribe between the null test and the
            // invocation from producing a null delegate call.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
