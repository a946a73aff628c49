/*
 * Wraps a single string as XML element body text with two optional attributes, JHANull and Rstr,
 * and raises PropertyChanged after each setter stores its value.
 */
#pragma warning disable 1591

namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHFeeCrTrnCodeCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        #pragma warning disable 67
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        #pragma warning restore 67
        /// <summary>
        /// Serialized as an attribute of the element itself; when null, the attribute is not
        /// written at all.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            // Since old and new values are never compared, an assignment of the same string still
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
        /// Reachable only from this sealed class's setters, each of which has already updated its
        /// field before calling.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            // Holding the delegate in a local first stops a concurrent unsubscribe from causing a
            // NullReferenceException between check and call.
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null))
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591
