namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ServiceModel;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Same shape as ComName_Type: three optional string attributes plus the element text.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FirstName_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string srchTypeField;
        
        private string rstrField;
        
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                // Reference comparison: an equal string in a different instance still raises the
                // event, and null over null does not.
                if ((object.ReferenceEquals(this.jHANullField, value) != true)) {
                    this.jHANullField = value;
                    this.RaisePropertyChanged("JHANull");
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SrchType {
            get {
                return this.srchTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.srchTypeField, value) != true)) {
                    this.srchTypeField = value;
                    this.RaisePropertyChanged("SrchType");
                }
            }
        }
        
        /// <summary>
        /// Null attribute values are left out of the XML rather than written empty.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                if ((object.ReferenceEquals(this.rstrField, value) != true)) {
                    this.rstrField = value;
                    this.RaisePropertyChanged("Rstr");
                }
            }
        }
        
        /// <summary>
        /// Value is serialized as the element's text content, with no child element of its own.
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
        /// Handlers are combined into one delegate; adding the same handler twice makes it fire
        /// twice.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChangedField, value)));
            }
            remove {
                this.propertyChangedField = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChangedField, value)));
            }
        }
        
        /// <summary>
        /// The handler is copied to a local so the null check and the call use the same delegate.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
