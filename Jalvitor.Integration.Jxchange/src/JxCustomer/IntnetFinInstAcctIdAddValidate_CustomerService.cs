/*
 * Shapes the XML for the IntnetFinInstAcctIdAddValidate operation: a request body type that
 * XmlSerializer reads and writes, plus wrapped WCF request and response message contracts. The
 * body type gives its elements Order values 0 to 8, so they are written and expected in that
 * sequence. Elements in the TPG 2008 namespace that no named member matches are gathered into Any.
 * The request contract carries Custom and Any, and the response puts RsStat ahead of them.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System.Xml.Serialization;
    using System.Xml;
    using System;
    using System.ServiceModel;
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IntnetFinInstAcctIdAddRq_MType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private MsgRqHdr_CType msgRqHdrField;
        
        private ErrOvrRd_CType[] errOvrRdInfoArrayField;
        
        private IntnetFinInstId_Type intnetFinInstIdField;
        
        private IntnetFinInstAcctIdInfo_CType intnetFinInstAcctIdInfoField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private IntnetFinInstACHXferInfo_CType intnetFinInstACHXferInfoField;
        
        private Ver_2_CType ver_2Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MsgRqHdr_CType MsgRqHdr {
            // Order=0 puts MsgRqHdr first. Once any member of a type sets Order, XmlSerializer
            // requires it on every element member, so each property here carries a distinct value.
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ErrOvrRd", IsNullable=false)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray {
            // The array is written as one wrapper element with an ErrOvrRd child per item.
            // IsNullable=true makes a null array appear as an xsi:nil wrapper instead of being
            // dropped.
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public IntnetFinInstId_Type IntnetFinInstId {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public IntnetFinInstAcctIdInfo_CType IntnetFinInstAcctIdInfo {
            // IsNullable=true means a null value is still written, as an element marked xsi:nil.
            // Members without it, such as IntnetFinInstId at Order 2, are omitted when null.
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public Custom_CType Custom {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Ver_1_CType Ver_1 {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public IntnetFinInstACHXferInfo_CType IntnetFinInstACHXferInfo {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Ver_2_CType Ver_2 {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        public System.Xml.XmlElement[] Any {
            // On reading, namespace elements that match no named member land here. On writing they
            // follow Ver_2, since Order 8 is the highest.
            get;
            set;
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Copies the event into a local first, so the null test and the call use the same delegate
        /// even if the last handler unsubscribes in between.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// IsWrapped=true nests the body members inside one IntnetFinInstAcctIdAddValidate element of
    /// the TPG 2008 namespace. The members are ordered by Order, so Custom (1) comes before Any
    /// (3).
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="IntnetFinInstAcctIdAddValidate", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class IntnetFinInstAcctIdAddValidateRequest {
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Gathers leftover namespace elements of the wrapped body, written after Custom.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// In the reply, RsStat (1), Custom (2) and Any (4) sit in that order inside an
    /// IntnetFinInstAcctIdAddValidateResponse element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="IntnetFinInstAcctIdAddValidateResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class IntnetFinInstAcctIdAddValidateResponse {
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RsStat_Type RsStat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
