namespace Jalvitor.Integration.Jxchange.JxInquiry
{

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AdvaCnt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// JHANull and Rstr are written as attributes only when not null. Value is the element
        /// text.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                // As an int, Value is sent as 0 when never set. Text that is not a whole number in
                // Int32 range, such as "2.0" or "9999999999", makes deserialization fail.
                this.valueField = value;
            }
        }

        #region Events

        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                // Adding the same handler twice makes it fire twice on each raise.
                this.PropertyChangedEvent = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.PropertyChangedEvent, value);
            }
            remove {
                this.PropertyChangedEvent = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.PropertyChangedEvent, value);
            }
        }

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventArgs e = new System.ComponentModel.PropertyChangedEventArgs(propertyName);
            if ((this.PropertyChangedEvent != null)) {
                this.PropertyChangedEvent(this, e);
            }
        }

        #endregion
    }
}
