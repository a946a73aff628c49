/*
 * Maps one element whose text is typed as an XML integer but held here as a string, with two
 * string attributes, for XmlSerializer in the namespace on the type. Setters keep the field and
 * then announce the change by name through RaisePropertyChanged to anyone subscribed to
 * PropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{	
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	[System.Serializable()]
	public sealed class CommPropSqFt_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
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
        /// The DataType gives the serializer the schema type, but the property stays a string, so
        /// this class does no parsing and no int or long range limits the digits held.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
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
            // Handlers are combined into one multicast delegate; adding the same handler twice
            // makes it run twice per change.
            add {
                this.propertyChangedHandler += value;
            }
            remove {
                this.propertyChangedHandler -= value;
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler changedEvent = this.propertyChangedHandler;
            if ((changedEvent != null)) {
                changedEvent(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
	
}
