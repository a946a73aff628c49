/*
 * Defines three XML-serializable data types that raise change notifications. The record type holds
 * a primary and a secondary embossed-name value, a Ver_1 block and same-namespace extension
 * elements, all written as child elements in explicit Order. Each name type carries its text as
 * element content plus two optional string attributes. In all three classes, every property setter
 * stores the value and then raises PropertyChanged with the property's name through a private
 * helper.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using System.Xml;
    using System.ServiceModel;
    
    
    /// <summary>
    /// [Serializable] opts the type into runtime formatter serialization. XmlType places the schema
    /// type in the shared namespace, so the XML serializer treats it as that schema type wherever
    /// it is referenced.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EFTCardAddInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private EmbosName_Type embosNameField;
        
        private SecdEmbosName_Type secdEmbosNameField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Once one element member sets Order, the XML serializer requires every element and
        /// any-element member of the class to set it too. A property added later therefore needs
        /// its own Order, or serialization fails.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public EmbosName_Type EmbosName {
            get {
                return this.embosNameField;
            }
            set {
                this.embosNameField = value;
                // The event is raised on every assignment, even when the new value equals the old
                // one, so handlers must not assume a real change took place.
                this.RaisePropertyChanged("EmbosName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public SecdEmbosName_Type SecdEmbosName {
            get {
                return this.secdEmbosNameField;
            }
            set {
                this.secdEmbosNameField = value;
                this.RaisePropertyChanged("SecdEmbosName");
            }
        }
        
        /// <summary>
        /// Without IsNullable, a null Ver_1 is simply left out of the XML rather than written as a
        /// nil element, unlike the two name properties.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        /// <summary>
        /// Gathers unknown same-namespace child elements when reading and writes them back when
        /// serializing. It is last in Order, so these elements follow Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Copies the delegate to a local before the null check, so a handler that unsubscribes on
        /// another thread between the check and the call cannot cause a null reference. With no
        /// subscribers, nothing happens.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Models a string value that also carries attributes, so it is a class with text content
    /// rather than a plain string element.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EmbosName_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// XmlAttribute writes this as an attribute on the EmbosName element. A null string leaves
        /// the attribute out entirely.
        /// </summary>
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
        /// XmlText makes this the element's inner text instead of a child element. If Value is
        /// null, the element is written with no text.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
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
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Has the same shape and behaviour as EmbosName_Type: two optional attributes and text
    /// content. As a separate type, it maps to its own schema type under the SecdEmbosName element.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SecdEmbosName_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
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
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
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
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
