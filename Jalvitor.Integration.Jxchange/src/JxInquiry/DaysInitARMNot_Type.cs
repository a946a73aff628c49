/*
 * Maps one XML element in the schema namespace: its text content becomes the int Value, and its
 * JHANull and Rstr attributes are kept as raw strings. Each of the three setters stores the new
 * value first and then raises PropertyChanged with the property's name. Listeners therefore hear
 * of every assignment, including ones XmlSerializer makes while reading and ones that repeat the
 * current value.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System;
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DaysInitARMNot_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;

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

        /// <summary>
        /// As an int, this text content cannot be absent. An unset value is 0 and is written as
        /// "0". Empty or non-numeric text in incoming XML makes deserialization throw instead of
        /// giving a default.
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            // Reading the event into a local first means that a handler removed on another thread
            // between the null check and the call cannot cause a NullReferenceException.
            var changed = this.PropertyChanged;
            if (changed == null)
                return;

            changed(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
