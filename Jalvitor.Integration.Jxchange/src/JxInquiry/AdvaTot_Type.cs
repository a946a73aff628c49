namespace Jalvitor.Integration.Jxchange.JxInquiry
{

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AdvaTot_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// One element, with Value as its text and JHANull and Rstr as attributes that are skipped
        /// while null.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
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
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                // An unset total is sent as 0 rather than omitted. Text is formatted in invariant
                // form with no group separators, so 12345.67m is written as "12345.67".
                this.valueField = value;
            }
        }

        #region Events

        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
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
                // Handlers run synchronously in subscription order. If one throws, the exception
                // reaches the caller and the remaining handlers are skipped. With no subscribers,
                // nothing is called.
                this.PropertyChangedEvent(this, e);
            }
        }

        #endregion
    }
}
