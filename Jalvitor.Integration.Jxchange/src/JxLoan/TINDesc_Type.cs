/*
 * Describes a TIN description element for XmlSerializer, with Value as the element text and
 * JHANull and Rstr as attributes in the service namespace. The three members are automatic
 * properties. Assigning one stores the value in compiler-generated storage and raises no
 * PropertyChanged event, so subscribers are notified only when RaisePropertyChanged is called.
 */
using System;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TINDesc_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

        /// <summary>
        /// When this attribute is null, it does not appear on the written element.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        
        /// <summary>
        /// Element text content. A null value yields an empty element body.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Snapshots the handler to avoid a race between the null check and the invocation.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // With no subscribers the copy is null, so the method returns without creating any
            // event args.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
