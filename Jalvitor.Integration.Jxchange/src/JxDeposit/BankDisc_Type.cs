using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BankDisc_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Written as an XML attribute; a null value leaves the attribute out.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Stays 0 when the element has no text read into it, so a zero Value alone does not show
        /// whether the service sent a number.
        /// </summary>
        private decimal valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Protected in a sealed class, so it can only be called from within this class.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // The handler is copied into a local first, so a subscriber that removes itself on
            // another thread after the null check cannot cause a NullReferenceException.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
