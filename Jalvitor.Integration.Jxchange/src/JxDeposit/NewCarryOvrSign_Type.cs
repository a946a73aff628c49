using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// NewCarryOvrSign_Type carries its value as a string. Unlike the numeric types, Value starts
    /// null and its setter compares by reference.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NewCarryOvrSign_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                if ((this.jHANullField != null)) {
                    if ((this.jHANullField.Equals(value) != true)) {
                        this.jHANullField = value;
                        this.RaisePropertyChanged("JHANull");
                    }
                }
                else {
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
                if ((this.rstrField != null)) {
                    if ((this.rstrField.Equals(value) != true)) {
                        this.rstrField = value;
                        this.RaisePropertyChanged("Rstr");
                    }
                }
                else {
                    this.rstrField = value;
                    this.RaisePropertyChanged("Rstr");
                }
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                // Strings are compared by reference here, not by content. Assigning an equal
                // string held in a different instance still stores it and raises "Value". Only the
                // very same instance, or null over null, is skipped. JHANull and Rstr compare by
                // content instead.
                if ((object.ReferenceEquals(this.valueField, value) != true)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
