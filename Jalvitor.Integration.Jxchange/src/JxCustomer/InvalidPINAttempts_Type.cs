/*
 * Wraps one int that XmlSerializer writes as the element's text content, with change notification.
 * The Value setter stores the number and raises PropertyChanged, using a compare-and-swap
 * subscription list and a snapshot-then-invoke raise.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class InvalidPINAttempts_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        /// <summary>
        /// As element text, the int is written in XML integer form, and text that is not a valid
        /// integer makes deserialization fail. Value is 0 when never set, so only a null reference
        /// in the containing record shows the element is absent.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <summary>
        /// Both accessors loop on CompareExchange until the swap succeeds, so concurrent
        /// subscriptions are not lost.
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
        /// Takes a local snapshot of the handlers first, so an unsubscribe on another thread cannot
        /// cause a null call; handlers then run synchronously.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
