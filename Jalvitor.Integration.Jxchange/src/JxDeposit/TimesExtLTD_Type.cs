/*
 * Carries one int count as element text with optional JHANull and Rstr string attributes for
 * XmlSerializer in the service namespace. Each setter stores its value and then raises
 * PropertyChanged with the property's name. A listener therefore sees every assignment, including
 * one that repeats the current value.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// Int wrapper for TimesExtLTD. Reads and writes like the other count wrappers, and an unset
    /// value goes out as 0.
    /// </summary>
    [Serializable()]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TimesExtLTD_Type : INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Starts at 0, so an instance whose Value was never set carries 0.
        /// </summary>
        private int valueField;
        
        [XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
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
        /// Non-numeric or out-of-range text fails the whole read, not just this member.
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
        /// Reads the event once into a local, so the null check and the call use the same delegate
        /// even if a handler is removed in between. With no subscribers, nothing happens.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
