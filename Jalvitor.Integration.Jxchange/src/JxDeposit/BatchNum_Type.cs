/*
 * Holds an integer batch number as XML element text plus two string XML attributes; each setter
 * stores its value in a private field and then calls RaisePropertyChanged with that property's
 * name.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit
{

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BatchNum_Type : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Stays 0 until Value is set.
        /// </summary>
        private int valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
                // The field is written before the event fires, so the change is already stored
                // when handlers run.
                this.RaisePropertyChanged("JHANull");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value
        {
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            // Copying the delegate to a local means a handler removed on another thread after the
            // null check cannot cause a null call.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                // Handlers receive this instance as the sender.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
