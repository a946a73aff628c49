/*
 * Holds one string as element text plus optional JHANull and Rstr attributes for XML
 * serialization, notifying PropertyChanged whenever a property is assigned.
 */
#pragma warning disable 1591

namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHFeeCrAcctType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        #pragma warning disable 67
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        #pragma warning restore 67
        /// <summary>
        /// The serializer writes this as an attribute; a null string produces no attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set { this.jHANullField = value; RaisePropertyChanged("JHANull"); }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            // The event is raised on every assignment, including one that stores the same value.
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
        /// Invoked after the field changes, so listeners that read the property get the updated
        /// value.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            // The handler is read once into a local so an unsubscribe racing with the null check
            // cannot make the call fail.
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null))
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591
