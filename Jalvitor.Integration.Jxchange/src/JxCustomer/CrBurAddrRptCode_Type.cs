/*
 * Represents one XML element whose text content is Value and which carries two optional string
 * attributes, JHANull and Rstr. Each setter stores the new string and then raises PropertyChanged
 * with that property's name. Listeners therefore hear of every assignment, including one that
 * repeats the current value or sets null.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer {

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrBurAddrRptCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        /// <summary>
        /// Private backing event. The public PropertyChanged accessors add and remove handlers on
        /// it, and RaisePropertyChanged invokes it.
        /// </summary>
        private event System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
        /// <summary>
        /// A null JHANull is left out of the output by XmlSerializer rather than written as an
        /// empty attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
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
                this.PropertyChangedEvent += value;
            }
            remove {
                this.PropertyChangedEvent -= value;
            }
        }

        /// <summary>
        /// Copies the delegate to a local before the null test, so a handler removed on another
        /// thread between the check and the call cannot cause a NullReferenceException.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            var propertyChanged = this.PropertyChangedEvent;
            if (propertyChanged != null)
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

    }
}
