/*
 * Holds an int count with two optional string attributes for XmlSerializer, and raises
 * PropertyChanged after every setter call. All three properties follow the same flow: store into
 * the private field, then pass the property's name to RaisePropertyChanged. That method invokes
 * the current handlers synchronously on the setter's thread.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// Int count wrapper for NumPmtsExtLTD, structurally identical to NumPmtsExtYTD_Type but mapped
    /// to its own schema type.
    /// </summary>
    [Serializable()]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NumPmtsExtLTD_Type : INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;
        
        [XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                // The name passed here must match the property name exactly, because handlers
                // compare this string to tell which property changed.
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [XmlAttributeAttribute()]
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
        /// The text must parse as an int on read, or deserialization throws.
        /// </summary>
        [XmlTextAttribute()]
        public int Value {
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
        /// Protected in a sealed class, so in practice only this class's own setters call it.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
