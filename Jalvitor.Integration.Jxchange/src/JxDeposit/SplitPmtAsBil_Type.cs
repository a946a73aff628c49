/*
 * Maps one XML element for XmlSerializer: a string carried as element text and two optional string
 * attributes, JHANull and Rstr, in the namespace set on the type. Each setter stores the new value
 * first and raises PropertyChanged afterwards. A handler that reads the property inside the event
 * therefore sees the new value.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ComponentModel;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    [Serializable()]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SplitPmtAsBil_Type : INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get => this.jHANullField;
            set { this.jHANullField = value; this.RaisePropertyChanged("JHANull"); }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get => this.rstrField;
            set { this.rstrField = value; this.RaisePropertyChanged("Rstr"); }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get => this.valueField;
            set { this.valueField = value; this.RaisePropertyChanged("Value"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName)
        {
            // Snapshotting the handler avoids a null invocation if the last subscriber detaches on
            // another thread between the check and the call.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
