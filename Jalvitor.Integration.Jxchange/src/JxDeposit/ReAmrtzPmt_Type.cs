/*
 * Maps one XML element to an object for XmlSerializer: a string carried as the element's text,
 * with JHANull and Rstr as optional string attributes in the namespace set on the type. Every
 * setter assigns its field and then passes the property name to RaisePropertyChanged. Those name
 * literals must match the property names, or bound listeners will not recognise the change.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ComponentModel;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    [Serializable()]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ReAmrtzPmt_Type : INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// The text is a string, so unlike a numeric value, a null here writes no text at all.
        /// </summary>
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
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
