/*
 * Wraps one string that XmlSerializer writes as the element's text content, with change
 * notification. The Value setter stores the string and raises PropertyChanged, using a
 * compare-and-swap subscription list and a snapshot-then-invoke raise.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EFTCardStatDesc_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        /// <summary>
        /// XmlText makes Value the element's character content rather than a child element or
        /// attribute, so the element name comes from the containing object's property, for example
        /// EFTCardStatDesc.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <summary>
        /// Add and remove retry their CompareExchange until no other thread changed the handler
        /// field in between.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler currentHandler = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler expectedHandler;
                do {
                    expectedHandler = currentHandler;
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(expectedHandler, value))), expectedHandler);
                } while ((object)currentHandler != (object)expectedHandler);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler currentHandler = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler expectedHandler;
                do {
                    expectedHandler = currentHandler;
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(expectedHandler, value))), expectedHandler);
                } while ((object)currentHandler != (object)expectedHandler);
            }
        }
        
        /// <summary>
        /// Copies the handler field to a local before the null check, so a concurrent unsubscribe
        /// cannot leave a null delegate between check and call.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
