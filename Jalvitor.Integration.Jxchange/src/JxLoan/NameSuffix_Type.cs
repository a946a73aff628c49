/*
 * Maps one XML element whose text is Value and whose JHANull and Rstr attributes are written only
 * when not null, and reports edits through PropertyChanged. Each setter compares the incoming
 * string with the stored one by reference. Only when they differ does it store the string and call
 * RaisePropertyChanged with the property's name. That method invokes the delegate list that the
 * explicit event accessors keep in propertyChangedField.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NameSuffix_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// Holds every subscribed handler as one combined delegate. It stays null until the first
        /// add and returns to null when the last handler is removed.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                // An equal string held in a different instance still counts as a change, because
                // the comparison is by reference.
                if ((object.ReferenceEquals(this.jHANullField, value) != true)) {
                    this.jHANullField = value;
                    this.RaisePropertyChanged("JHANull");
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                // Assigning the very instance already stored, including null over null, skips both
                // the store and the event.
                if ((object.ReferenceEquals(this.rstrField, value) != true)) {
                    this.rstrField = value;
                    this.RaisePropertyChanged("Rstr");
                }
            }
        }
        
        /// <summary>
        /// Serialized as the text content of the NameSuffix element.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                if ((object.ReferenceEquals(this.valueField, value) != true)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        /// <summary>
        /// Delegate.Remove drops the last matching occurrence of the handler.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                // Combining with a null handler returns the existing list, so adding null changes
                // nothing. Adding the same handler twice makes it run twice.
                this.propertyChangedField = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChangedField, value)));
            }
            remove {
                this.propertyChangedField = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChangedField, value)));
            }
        }
        
        /// <summary>
        /// The local copy keeps the null check and the call on the same delegate.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                // Handlers run synchronously in subscription order after the field has been
                // updated. An exception from one of them therefore propagates out of the setter
                // with the new value already kept.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
