/*
 * Represents one EFT card add request as an object graph for XML serialization. It holds a message
 * header, error overrides, customer and card identifiers, nested record arrays, custom data,
 * version blocks and a slot for extra elements. Each property setter stores its value and then
 * calls RaisePropertyChanged, which passes the property's name to any handlers subscribed to
 * PropertyChanged. XmlSerializer writes the child elements in the sequence set by their Order
 * values, 0 through 10. Moving members around in the source does not change the output, but
 * changing an Order value does.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EFTCardAddRq_MType : System.ComponentModel.INotifyPropertyChanged {
        
        private MsgRqHdr_CType msgRqHdrField;
        
        private ErrOvrRd_CType[] errOvrRdInfoArrayField;
        
        private CustId_Type custIdField;
        
        private EFTCardType_Type eFTCardTypeField;
        
        private EFTCardAddInfoRec_CType[] eFTCardAddInfoArrayField;
        
        private EFTCardAcctIdInfo_CType[] eFTCardAcctIdArrayField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private EFTCardProdCode_Type eFTCardProdCodeField;
        
        private Ver_2_CType ver_2Field;
        
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Backing delegate for the PropertyChanged event. It stays null until the first handler
        /// subscribes, and RaisePropertyChanged tests for that before invoking it.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

        /// <summary>
        /// Order=0 makes the header the first child element. Once any member of a class sets Order,
        /// XmlSerializer requires it on every serialized member, so a new property must get its own
        /// Order value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MsgRqHdr_CType MsgRqHdr {
            get {
                return this.msgRqHdrField;
            }
            set {
                this.msgRqHdrField = value;
                this.RaisePropertyChanged("MsgRqHdr");
            }
        }
        
        /// <summary>
        /// IsNullable=true on the array writes a null ErrOvrRdInfoArray as an element marked
        /// xsi:nil instead of leaving it out. IsNullable=false on the items means null entries
        /// inside the array are skipped rather than written as nil ErrOvrRd items.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ErrOvrRd", IsNullable=false)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray {
            get {
                return this.errOvrRdInfoArrayField;
            }
            set {
                this.errOvrRdInfoArrayField = value;
                this.RaisePropertyChanged("ErrOvrRdInfoArray");
            }
        }
        
        /// <summary>
        /// CustId sets no IsNullable, so a null value is simply left out of the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public CustId_Type CustId {
            get {
                return this.custIdField;
            }
            set {
                this.custIdField = value;
                this.RaisePropertyChanged("CustId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public EFTCardType_Type EFTCardType {
            get {
                return this.eFTCardTypeField;
            }
            set {
                this.eFTCardTypeField = value;
                this.RaisePropertyChanged("EFTCardType");
            }
        }
        
        /// <summary>
        /// Each array entry is written as an EFTCardAddInfoRec child inside an EFTCardAddInfoArray
        /// wrapper element. A null array becomes a nil wrapper because IsNullable is true.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=4)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EFTCardAddInfoRec")]
        public EFTCardAddInfoRec_CType[] EFTCardAddInfoArray {
            get {
                return this.eFTCardAddInfoArrayField;
            }
            set {
                this.eFTCardAddInfoArrayField = value;
                this.RaisePropertyChanged("EFTCardAddInfoArray");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=5)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EFTCardAcctIdInfo")]
        public EFTCardAcctIdInfo_CType[] EFTCardAcctIdArray {
            get {
                return this.eFTCardAcctIdArrayField;
            }
            set {
                this.eFTCardAcctIdArrayField = value;
                this.RaisePropertyChanged("EFTCardAcctIdArray");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
                this.RaisePropertyChanged("Custom");
            }
        }
        
        /// <summary>
        /// Ver_1 and Ver_2 are separate blocks. EFTCardProdCode sits between them at Order 8, so it
        /// is written after Ver_1 and before Ver_2.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public EFTCardProdCode_Type EFTCardProdCode {
            get {
                return this.eFTCardProdCodeField;
            }
            set {
                this.eFTCardProdCodeField = value;
                this.RaisePropertyChanged("EFTCardProdCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
                this.RaisePropertyChanged("Ver_2");
            }
        }
        
        /// <summary>
        /// On read, child elements in this namespace that match no other member are collected here.
        /// On write they are emitted after every other element, so unrecognised content survives a
        /// read-then-write round trip.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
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
        /// The explicit accessors keep subscribers in propertyChanged, the same delegate that
        /// RaisePropertyChanged reads.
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
        /// Copies the delegate into a local before the null test, so a handler removed between the
        /// test and the call cannot cause a NullReferenceException. It fires on every set, even
        /// when the new value equals the old one. Because the class is sealed, only its own setters
        /// can call it. The name passed must match the property name exactly, or bound listeners
        /// will not react.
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
