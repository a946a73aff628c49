namespace Jalvitor.Integration.Jxchange.JxInquiry
{

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FrzPmtPastDue_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// JHANull and Rstr map to attributes and are omitted while null. Value maps to the
        /// element's text.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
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
        public string Value {
            get {
                return this.valueField;
            }
            set {
                // Value is sent as element text and escaped as XML requires, so "<" goes out as
                // "&lt;" and comes back unchanged.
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
                // Handlers run synchronously in subscription order. An exception from one reaches
                // the caller, and the later handlers are not called. With none subscribed, nothing
                // happens.
                this.PropertyChangedEvent(this, e);
            }
        }

        #endregion
    }
}
