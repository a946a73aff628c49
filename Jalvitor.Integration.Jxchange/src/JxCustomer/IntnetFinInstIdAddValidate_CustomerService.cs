/*
 * Defines the XmlSerializer request body and the wrapped WCF request and response contracts for
 * IntnetFinInstIdAddValidate. Each property of the body type keeps its value in a private field.
 * On every set, it raises PropertyChanged with its own name, so listeners see each assignment.
 * Elements follow Order 0 to 6, and unmatched elements in the TPG 2008 namespace fall into Any.
 * The response contract places RsStat before Custom and Any.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System.Xml.Serialization;
    using System.Xml;
    using System;
    using System.ServiceModel;
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IntnetFinInstIdAddRq_MType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private MsgRqHdr_CType msgRqHdrField;
        
        private ErrOvrRd_CType[] errOvrRdInfoArrayField;
        
        private CustId_Type custIdField;
        
        private IntnetFinInstIdInfo_CType intnetFinInstIdInfoField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MsgRqHdr_CType MsgRqHdr {
            get { return this.msgRqHdrField; }
            // The field is written before the event fires, so handlers that read MsgRqHdr see the
            // new value. The event fires on every assignment, even when the value is equal to the
            // old one.
            set { this.msgRqHdrField = value; this.RaisePropertyChanged("MsgRqHdr"); }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ErrOvrRd", IsNullable=false)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray {
            get { return this.errOvrRdInfoArrayField; }
            // Only replacing the array notifies. Changing an element inside it raises nothing,
            // since the setter is not involved.
            set { this.errOvrRdInfoArrayField = value; this.RaisePropertyChanged("ErrOvrRdInfoArray"); }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public CustId_Type CustId {
            get { return this.custIdField; }
            // CustId has no IsNullable, so a null value leaves the element out of the serialized
            // request.
            set { this.custIdField = value; this.RaisePropertyChanged("CustId"); }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public IntnetFinInstIdInfo_CType IntnetFinInstIdInfo {
            get { return this.intnetFinInstIdInfoField; }
            // Listeners receive this string literal as PropertyName. A renamed property whose
            // literal is left unchanged would leave handlers matching the old name.
            set { this.intnetFinInstIdInfoField = value; this.RaisePropertyChanged("IntnetFinInstIdInfo"); }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public Custom_CType Custom {
            get { return this.customField; }
            // With IsNullable=true, a null Custom is still written, as an xsi:nil element.
            set { this.customField = value; this.RaisePropertyChanged("Custom"); }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Ver_1_CType Ver_1 {
            get { return this.ver_1Field; }
            set { this.ver_1Field = value; this.RaisePropertyChanged("Ver_1"); }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        public System.Xml.XmlElement[] Any {
            get { return this.anyField; }
            // Order 6 makes Any the last element. On reading, it holds namespace elements that no
            // other member claims.
            set { this.anyField = value; this.RaisePropertyChanged("Any"); }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Snapshots the handler list into a local, so a concurrent unsubscribe cannot null it
        /// between the check and the call.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Wraps Custom (Order 1) and Any (Order 3) in one IntnetFinInstIdAddValidate element of the
    /// TPG 2008 namespace.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="IntnetFinInstIdAddValidate", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class IntnetFinInstIdAddValidateRequest {
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// In the reply, RsStat, Custom and Any sit inside an IntnetFinInstIdAddValidateResponse
    /// element, in Order 1, 2 and 4.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="IntnetFinInstIdAddValidateResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class IntnetFinInstIdAddValidateResponse {
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RsStat_Type RsStat;
        
        /// <summary>
        /// As with RsStat, a null Custom is sent as an xsi:nil element instead of being dropped.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
