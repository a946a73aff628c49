/*
 * Wraps one string as XML element text with two optional attributes, JHANull and Rstr, and raises
 * PropertyChanged after every assignment.
 */
#pragma warning disable 1591

namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHAddenda_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        #pragma warning disable 67
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        #pragma warning restore 67
        /// <summary>
        /// Serialized as an attribute of the enclosing element; a null string leaves the attribute
        /// out of the output.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            // No comparison with the old value is made, so assigning the same string again still
            // fires the event.
            set { this.jHANullField = value; RaisePropertyChanged("JHANull"); }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set { this.rstrField = value; RaisePropertyChanged("Rstr"); }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set { this.valueField = value; RaisePropertyChanged("Value"); }
        }

        /// <summary>
        /// The class is sealed, so this protected helper is in practice reachable only from the
        /// setters here.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            // Reading the event into a local before testing it keeps a concurrent unsubscribe from
            // turning the call into a NullReferenceException.
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null))
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591
