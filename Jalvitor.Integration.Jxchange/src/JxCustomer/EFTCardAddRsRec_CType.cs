/*
 * Defines one XML-serializable result record that raises change notifications. It holds a card
 * number, a suffix number, an embossed name, a Ver_1 block and same-namespace extension elements,
 * each written as a child element in explicit Order. Every property setter stores the value and
 * then raises PropertyChanged with the property's name through a private helper.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using System.Xml;
    using System.ServiceModel;
    
    
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EFTCardAddRsRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private EFTCardNum_Type eFTCardNumField;
        
        private EFTCardSufxNum_Type eFTCardSufxNumField;
        
        private EmbosName_Type embosNameField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// With no IsNullable, a null EFTCardNum is left out of the XML, while EFTCardSufxNum and
        /// EmbosName are written as nil elements when null. Every element member here sets Order,
        /// so a new one must too.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public EFTCardNum_Type EFTCardNum {
            get {
                return this.eFTCardNumField;
            }
            set {
                this.eFTCardNumField = value;
                this.RaisePropertyChanged("EFTCardNum");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public EFTCardSufxNum_Type EFTCardSufxNum {
            get {
                return this.eFTCardSufxNumField;
            }
            set {
                this.eFTCardSufxNumField = value;
                this.RaisePropertyChanged("EFTCardSufxNum");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public EmbosName_Type EmbosName {
            get {
                return this.embosNameField;
            }
            set {
                this.embosNameField = value;
                this.RaisePropertyChanged("EmbosName");
            }
        }

        /// <summary>
        /// Like EFTCardNum, a null Ver_1 is omitted rather than sent as nil. It comes after the
        /// name and before the extension elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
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
        /// Holds unknown same-namespace child elements in both directions; its Order of 4 places
        /// them after Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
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
        /// Reads the event into a local first so that an unsubscribe on another thread cannot null
        /// the delegate between the check and the call. The event fires on every set, whether or
        /// not the value changed.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
