namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Serialized under the service's schema namespace. Renaming the class does not change the XML,
    /// but changing this namespace breaks matching with existing messages.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class InitARMNotType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        /// <summary>
        /// Written as an attribute of the element, not as a child element. When the property is
        /// null, XmlSerializer leaves the attribute out.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            // The setter does not compare old and new values. Assigning the same value again still
            // raises PropertyChanged, so handlers must cope with repeated notifications.
            set {
                    this.jHANullField = value;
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
        /// XmlText puts this string in as the element's own content. A null value gives an empty
        /// element.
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
        /// No handler is attached by default, so setting a property before anything subscribes does
        /// nothing beyond storing the value.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Protected has the same effect as private here, because the class is sealed. Only this
        /// class's setters call it.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // The handler is copied to a local first. If another thread removes the last
            // subscriber after the null check, the call still uses the copied delegate and does
            // not throw a NullReferenceException.
            var changed = this.PropertyChanged;
            // Having no subscribers is normal, for example during XmlSerializer deserialization.
            // In that case the method returns without allocating event args.
            if (changed == null)
                return;

            changed(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
