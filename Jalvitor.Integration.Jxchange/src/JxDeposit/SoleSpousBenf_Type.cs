using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// Wraps one XML element whose text is the value and whose JHANull and Rstr attributes ride
    /// beside it. The Value is a string, so an empty element reads back as an empty string rather
    /// than failing.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SoleSpousBenf_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        /// <summary>
        /// JHANull is sent as an attribute next to the text, so the element can carry a marker even
        /// when its text is empty. Left null, XmlSerializer writes no attribute at all.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            // Every setter raises the event, even when the new value equals the old one, so
            // listeners must cope with repeat notices.
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <summary>
        /// Rstr is also an attribute and goes out only when it is not null. Setting it never
        /// touches Value.
        /// </summary>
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
        /// XmlText maps the element's inner text here, so this type has no child elements. Whatever
        /// stands between the tags is the value.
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

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The name string must match the property exactly, because binding listeners find the
        /// member by that name. Renaming a property without changing its string breaks updates with
        /// no error.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the handler to a local first means a subscriber detaching on another thread
            // between the null check and the call cannot leave a null delegate to invoke.
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
