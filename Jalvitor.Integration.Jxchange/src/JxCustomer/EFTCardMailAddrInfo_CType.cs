/*
 * Carries a card provider's account id and account type, an expiration date, an address, custom
 * data and a version block as one XML complex type, with unmatched namespace elements kept in Any.
 * Every setter assigns its field and then raises PropertyChanged with the property's name, so
 * listeners see each assignment. Elements are written in Order 0 to 6. None of these members sets
 * IsNullable, so a null property is omitted from the output rather than written as nil.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EFTCardMailAddrInfo_CType : System.ComponentModel.INotifyPropertyChanged {
        
        private AcctId_Type eFTCardPrvdIdField;
        
        private AcctType_Type eFTCardPrvdAcctTypeField;
        
        private ExpDt_Type expDtField;
        
        private Addr_CType addrField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Holds the subscribed handlers and stays null while there are none. Both the event
        /// accessors and RaisePropertyChanged work through this one field.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

        /// <summary>
        /// Order=0 makes EFTCardPrvdId the first child. Once any member uses Order, XmlSerializer
        /// requires it on all of them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AcctId_Type EFTCardPrvdId {
            get {
                return this.eFTCardPrvdIdField;
            }
            set {
                this.eFTCardPrvdIdField = value;
                this.RaisePropertyChanged("EFTCardPrvdId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AcctType_Type EFTCardPrvdAcctType {
            get {
                return this.eFTCardPrvdAcctTypeField;
            }
            set {
                this.eFTCardPrvdAcctTypeField = value;
                this.RaisePropertyChanged("EFTCardPrvdAcctType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ExpDt_Type ExpDt {
            get {
                return this.expDtField;
            }
            set {
                this.expDtField = value;
                this.RaisePropertyChanged("ExpDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Addr_CType Addr {
            get {
                return this.addrField;
            }
            set {
                this.addrField = value;
                this.RaisePropertyChanged("Addr");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
                this.RaisePropertyChanged("Custom");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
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
        /// Because it has the highest Order, any extra elements captured on read are emitted after
        /// Ver_1 on write. A null or empty array emits nothing.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }

        /// <summary>
        /// Subscriptions build up in propertyChanged. Removing a handler that was never added
        /// leaves the field unchanged.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged += value;
            }
            remove {
                this.propertyChanged -= value;
            }
        }

        /// <summary>
        /// Reads the delegate once into a local, so a concurrent unsubscribe between the null test
        /// and the call cannot throw. With no subscribers the call does nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
