/*
 * Carries one decimal amount as XML element text in the jXchange TPG 2008 namespace, with JHANull
 * and Rstr as string attributes. Each setter stores its value in the matching backing field and
 * then calls RaisePropertyChanged with that property's own name, so subscribers hear about every
 * assignment.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RegCCAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
            
        /// <summary>
        /// Backs the JHANull attribute and stays null until the setter assigns it.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Value is a decimal with default 0, so an unassigned RegCCAmt serializes as 0.
        /// </summary>
        private decimal valueField;
            
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            // The field is assigned before the event fires, and the old value is not compared, so
            // setting the same amount twice raises two notifications.
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            // Copied to a local so that a handler removed by another thread after the null check
            // cannot turn the call into a call on a null delegate.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
