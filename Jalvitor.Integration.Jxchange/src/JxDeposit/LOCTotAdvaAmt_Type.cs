/*
 * Models one XML element for the XmlSerializer: a decimal Value as the element text, JHANull and
 * Rstr as optional string attributes, and a PropertyChanged event.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LOCTotAdvaAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Value-typed, so it is always written; 0 is what goes out when nothing was assigned.
        /// </summary>
        private decimal valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                // Kept as given, and a null value keeps the attribute out of the XML.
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
                // Stored unchanged. 1000.5 is written as "1000.5" using invariant formatting, with
                // no grouping separators.
                this.valueField = value;
            }
        }

        #region Events

        /// <summary>
        /// Null until a handler is attached; the add and remove accessors below replace it with a
        /// new delegate each time.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.PropertyChangedEvent = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.PropertyChangedEvent, value);
            }
            remove {
                // Removing a handler that was added twice leaves one copy in place.
                this.PropertyChangedEvent = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.PropertyChangedEvent, value);
            }
        }

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventArgs e = new System.ComponentModel.PropertyChangedEventArgs(propertyName);
            // Skips invocation when no one listens; otherwise every handler gets this instance as
            // sender.
            if ((this.PropertyChangedEvent != null)) {
                this.PropertyChangedEvent(this, e);
            }
        }

        #endregion
    }
}
