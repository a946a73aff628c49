/*
 * Maps a record of eleven members to an XML element for XmlSerializer, each placed by an Order
 * value from 0 to 10, so members are written in that sequence and expected in it when read. Msg,
 * MsgExpDt, MsgImpor, MsgNxtRevDt and MsgPrtNotCode are written with xsi:nil when null, while
 * Custom, Ver_1 and Ver_2 are left out when null. Two members are wrapped arrays, and Any collects
 * leftover elements from the schema namespace. Every setter replaces the stored value and then
 * raises PropertyChanged with the property name.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System.Xml;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CustMsgInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// A freshly constructed instance, serialized as is, writes five elements marked xsi:nil,
        /// one for each IsNullable member, and no array wrappers.
        /// </summary>
        private Msg_Type msgField;
        
        private MsgExpDt_Type msgExpDtField;
        
        private UserDefInfo_CType[] userDefInfoArrayField;
        
        private MsgImpor_Type msgImporField;
        
        private OffInfoRec_CType[] offInfoArrayField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private MsgNxtRevDt_Type msgNxtRevDtField;
        
        private MsgPrtNotCode_Type msgPrtNotCodeField;
        
        private Ver_2_CType ver_2Field;
        
        private XmlElement[] anyField;

        /// <summary>
        /// IsNullable makes a null Msg appear as an empty element marked xsi:nil, so the element's
        /// presence alone does not mean a value was set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public Msg_Type Msg {
            get {
                return this.msgField;
            }
            set {
                this.msgField = value;
                this.RaisePropertyChanged("Msg");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public MsgExpDt_Type MsgExpDt {
            get {
                return this.msgExpDtField;
            }
            set {
                this.msgExpDtField = value;
                this.RaisePropertyChanged("MsgExpDt");
            }
        }
        
        /// <summary>
        /// The array is written inside a wrapper element named after the property, holding one
        /// UserDefInfo element per entry; a null array omits the wrapper entirely.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("UserDefInfo")]
        public UserDefInfo_CType[] UserDefInfoArray {
            get {
                return this.userDefInfoArrayField;
            }
            set {
                this.userDefInfoArrayField = value;
                this.RaisePropertyChanged("UserDefInfoArray");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public MsgImpor_Type MsgImpor {
            get {
                return this.msgImporField;
            }
            set {
                this.msgImporField = value;
                this.RaisePropertyChanged("MsgImpor");
            }
        }
        
        /// <summary>
        /// IsNullable false on the item means null entries in OffInfoArray are not written as nil
        /// OffInfoRec elements.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        [System.Xml.Serialization.XmlArrayItemAttribute("OffInfoRec", IsNullable=false)]
        public OffInfoRec_CType[] OffInfoArray {
            // The getter hands back the stored array itself, so changing one of its entries in
            // place raises no PropertyChanged; only assigning a new array does.
            get {
                return this.offInfoArrayField;
            }
            set {
                this.offInfoArrayField = value;
                this.RaisePropertyChanged("OffInfoArray");
            }
        }
        
        /// <summary>
        /// Without IsNullable, a null Custom is simply left out instead of being written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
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
        /// Ver_1 sits at Order 6, between Custom and MsgNxtRevDt, so a reader expects it exactly
        /// there; the same rule places Ver_2 at Order 9, after MsgPrtNotCode.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public MsgNxtRevDt_Type MsgNxtRevDt {
            get {
                return this.msgNxtRevDtField;
            }
            set {
                this.msgNxtRevDtField = value;
                this.RaisePropertyChanged("MsgNxtRevDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public MsgPrtNotCode_Type MsgPrtNotCode {
            get {
                return this.msgPrtNotCodeField;
            }
            set {
                this.msgPrtNotCodeField = value;
                this.RaisePropertyChanged("MsgPrtNotCode");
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
        /// Any, at the last Order, receives elements in the schema namespace that match no earlier
        /// member when reading, and writes them back after all other members; elements from other
        /// namespaces are not captured here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        public XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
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
