using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// This class maps one XML element: two string attributes plus a string text value.
    /// XmlSerializer matches it by the class name and this namespace, so changing either one breaks
    /// the match with the schema. Every class below follows the same layout.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DistAmtRemCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        /// <summary>
        /// This private field backs the explicit add and remove accessors, so RaisePropertyChanged
        /// can read it directly. It is null while nothing is subscribed.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        /// <summary>
        /// This property is serialized as an attribute of the element. When the string is null,
        /// XmlSerializer writes no attribute at all, and an attribute missing from the input leaves
        /// the property null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                // Every assignment raises PropertyChanged, even when the new value equals the old
                // one. The event fires after the field is stored, so handlers read the new value.
                this.jHANullField = value;
                // This string must match the property name exactly. If the property is renamed and
                // this literal is not, listeners that filter on the name stop seeing the change.
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// Value is the element's text content, not a child element. A null string writes the
        /// element with no text.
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                // Delegate.Combine returns the other argument when one is null, so the first
                // subscription simply stores the handler. Adding the same handler twice puts it in
                // the list twice, and it is then called twice per change.
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(this.propertyChangedHandler, value);
            }
            remove {
                // Delegate.Remove drops only the last matching occurrence. Removing a handler that
                // was never added leaves the list unchanged, and removing the final one sets the
                // field back to null.
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(this.propertyChangedHandler, value);
            }
        }

        /// <summary>
        /// The class is sealed, so this is reachable only from the setters above, and every
        /// property change goes through it.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // The handler is copied to a local first so that the null check and the call use the
            // same delegate. Otherwise a remove on another thread between the two could set the
            // field to null just before the call.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            // The field is null until the first add, and again once the last handler is removed,
            // so raising with no subscribers does nothing.
            if ((propertyChanged != null)) {
                // Handlers run synchronously, in subscription order, on the thread that called the
                // setter. An exception from one handler skips the rest and propagates out of the
                // setter, after the field has already been changed.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
