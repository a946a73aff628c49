/*
 * Maps a group of request, reply and record objects to XML for a wrapped message exchange, with
 * every element, including extension elements, in one shared namespace. Message contract classes
 * expose public fields that become children of a named wrapper element, sorted by ascending Order,
 * and some of those fields hold the record types defined beside them, such as the modify payload
 * held by the modify request. Record types expose properties backed by private fields, and
 * XmlSerializer attributes map each property to a child element, an attribute or the element's
 * text. Every contract and record ends with an Any array that gathers leftover elements from the
 * shared namespace. No object shares state with another, and nothing requires calls in a
 * particular order.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    /// <summary>
    /// Request record for adding a customer relationship. XmlSerializer writes its elements in
    /// ascending Order value, so a new member must get an Order value that places it correctly.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CustRelAddRq_MType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Each property here reads and writes only its own backing field, so properties can be set
        /// in any order; the element order in the XML comes from the Order values, not from the
        /// order of assignment.
        /// </summary>
        private MsgRqHdr_CType msgRqHdrField;
        
        /// <summary>
        /// A zero-length array is written as an empty ErrOvrRdInfoArray element with no ErrOvrRd
        /// children, which differs from the nil element written when the field is null.
        /// </summary>
        private ErrOvrRd_CType[] errOvrRdInfoArrayField;
        
        private CustId_Type custIdField;
        
        private RelCustId_Type relCustIdField;
        
        private RelAcctId_Type relAcctIdField;
        
        private RelAcctType_Type relAcctTypeField;

        private CustRelRec_CType custRelRecField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// On write, each XmlElement in this array is emitted as it stands, after Ver_1 and before
        /// the record's closing tag.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// When any member of a type carries an Order value, every serialized member must carry
        /// one. Otherwise building the XmlSerializer for this type throws.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MsgRqHdr_CType MsgRqHdr {
            get {
                return this.msgRqHdrField;
            }
            set {
                this.msgRqHdrField = value;
                // The string passed to RaisePropertyChanged repeats the property name by hand, so
                // renaming the property means changing this literal as well; the same holds for
                // every setter below.
                this.RaisePropertyChanged("MsgRqHdr");
            }
        }
        
        /// <summary>
        /// A null array is written as an element marked xsi:nil. Null entries inside the array are
        /// left out, because the item is not nullable.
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
        /// CustId has no IsNullable, so a null CustId is dropped, while the nullable members from
        /// Order 3 on are not. For example, with CustId and RelCustId both null, no CustId element
        /// appears but a nil RelCustId element does.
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
        
        /// <summary>
        /// IsNullable=true makes a null value go out as an empty element with xsi:nil="true" rather
        /// than being omitted. Elements without it are simply left out when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public RelCustId_Type RelCustId {
            get {
                return this.relCustIdField;
            }
            set {
                this.relCustIdField = value;
                this.RaisePropertyChanged("RelCustId");
            }
        }
        
        /// <summary>
        /// RelAcctId, RelAcctType, CustRelRec and Custom all follow the nullable pattern of
        /// RelCustId, so each null among them still produces its own nil element in slots 4 to 7.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public RelAcctId_Type RelAcctId {
            get {
                return this.relAcctIdField;
            }
            set {
                this.relAcctIdField = value;
                this.RaisePropertyChanged("RelAcctId");
            }
        }
        
        /// <summary>
        /// The element takes the property's name, so a RelAcctType_Type value is written as a
        /// RelAcctType element whatever name its own type carries.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public RelAcctType_Type RelAcctType {
            get {
                return this.relAcctTypeField;
            }
            set {
                this.relAcctTypeField = value;
                this.RaisePropertyChanged("RelAcctType");
            }
        }
        
        /// <summary>
        /// This class only places the CustRelRec element at Order 6, or a nil element when it is
        /// null; the children inside it are set by CustRelRec_CType.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public CustRelRec_CType CustRelRec {
            get {
                return this.custRelRecField;
            }
            set {
                this.custRelRecField = value;
                this.RaisePropertyChanged("CustRelRec");
            }
        }
        
        /// <summary>
        /// Custom directly follows CustRelRec, at 7 after 6, so there is no integer between them; a
        /// new member in that spot means raising Custom, Ver_1 and Any to higher Order values.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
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
        /// Ver_1 has no IsNullable, so it drops out when null. Worked example: with only MsgRqHdr
        /// and CustId set, the output is MsgRqHdr, a nil ErrOvrRdInfoArray, CustId, then nil
        /// RelCustId, RelAcctId, RelAcctType, CustRelRec and Custom, and nothing after them,
        /// because a null Any writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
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
        /// Any element in this namespace that no named member matches is collected here when
        /// reading. Unmatched elements in other namespaces are not collected. It stays last, at
        /// Order 9, so extension elements follow the known ones.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }

        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
            }
            remove {
            }
        }
            
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// Wrapped body for the validate call. The members are written inside a CustRelAddValidate
    /// element in the jXchange namespace.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CustRelAddValidate", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class CustRelAddValidateRequest {
        
        /// <summary>
        /// Body members are sorted by their Order value, and the numbers need not be consecutive.
        /// Only their relative order affects the message, so a new member needs a number between
        /// its neighbours.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// This catches leftover body elements in the jXchange namespace. It must keep the highest
        /// Order so it comes after the named members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// The reply wrapper element is named CustRelAddValidateResponse. RsStat comes first, ahead of
    /// Custom and the extension elements.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CustRelAddValidateResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class CustRelAddValidateResponse {
        
        /// <summary>
        /// With XmlSerializer formatting, IsNullable makes a null RsStat go out as a nil RsStat
        /// element, so the wrapper still holds a first child when no status is set; on read, a nil
        /// element comes back as null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RsStat_Type RsStat;
        
        /// <summary>
        /// Order values rank only the members of one class: Custom is at 2 here and at 1 in
        /// CustRelAddValidateRequest, and in both it comes before Any.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Extension elements arrive as raw XmlElement objects, so a caller has to read them
        /// through the XML DOM; no typed member is filled from them.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Modification payload for online-banking institution settings. Its element order runs from 0
    /// to 7, with Any last.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IntnetFinInstIdMod_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// No member of this payload type sets IsNullable, so every null property is left out of
        /// the XML and no nil placeholder is written for it.
        /// </summary>
        private IntnetInfoRec_CType intnetInfoRecField;
        
        private IntnetXferInfoRec_CType intnetXferInfoRecField;
        
        private IntnetAccessInfoRec_CType intnetAccessInfoRecField;
        
        private ValidXferInfo_CType[] validXferInfoArrayField;
        
        private IntnetCashMgmtInfoRec_CType intnetCashMgmtInfoRecField;
        
        private BilPayInfoRec_CType bilPayInfoRecField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Worked example: with only IntnetInfoRec and BilPayInfoRec set, the payload holds just
        /// those two elements, at Order 0 and then 5, with nothing written for the four null
        /// members between them or for Ver_1 and Any after them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public IntnetInfoRec_CType IntnetInfoRec {
            get {
                return this.intnetInfoRecField;
            }
            set {
                this.intnetInfoRecField = value;
                // As in the other setters, the literal must track the property name by hand if the
                // property is renamed.
                this.RaisePropertyChanged("IntnetInfoRec");
            }
        }
        
        /// <summary>
        /// Every value from 0 to 7 is taken in this type, so inserting a member between two
        /// existing ones means renumbering every member after it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public IntnetXferInfoRec_CType IntnetXferInfoRec {
            get {
                return this.intnetXferInfoRecField;
            }
            set {
                this.intnetXferInfoRecField = value;
                this.RaisePropertyChanged("IntnetXferInfoRec");
            }
        }
        
        /// <summary>
        /// The element name IntnetAccessInfoRec comes from the property; IntnetAccessInfoRec_CType
        /// supplies only the element's children.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public IntnetAccessInfoRec_CType IntnetAccessInfoRec {
            get {
                return this.intnetAccessInfoRecField;
            }
            set {
                this.intnetAccessInfoRecField = value;
                this.RaisePropertyChanged("IntnetAccessInfoRec");
            }
        }
        
        /// <summary>
        /// Unlike the arrays marked IsNullable, a null ValidXferInfoArray is left out entirely and
        /// no nil element is written. Each entry is written as a ValidXferInfo element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ValidXferInfo")]
        public ValidXferInfo_CType[] ValidXferInfoArray {
            get {
                return this.validXferInfoArrayField;
            }
            set {
                this.validXferInfoArrayField = value;
                this.RaisePropertyChanged("ValidXferInfoArray");
            }
        }
        
        /// <summary>
        /// Written after the transfer list at Order 4, so on the wire it comes after the
        /// ValidXferInfoArray element whenever both are present.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public IntnetCashMgmtInfoRec_CType IntnetCashMgmtInfoRec {
            get {
                return this.intnetCashMgmtInfoRecField;
            }
            set {
                this.intnetCashMgmtInfoRecField = value;
                this.RaisePropertyChanged("IntnetCashMgmtInfoRec");
            }
        }
        
        /// <summary>
        /// BilPayInfoRec is the last record member, at Order 5, before Ver_1 and the extension
        /// elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public BilPayInfoRec_CType BilPayInfoRec {
            get {
                return this.bilPayInfoRecField;
            }
            set {
                this.bilPayInfoRecField = value;
                this.RaisePropertyChanged("BilPayInfoRec");
            }
        }
        
        /// <summary>
        /// Ver_1 sits just before Any, so any extension entries always follow it when both are
        /// written.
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

        /// <summary>
        /// To keep extension elements last, a new named member needs an Order below 7, or Any must
        /// be raised above the new value.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }

        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
            }
            remove {
            }
        }
            
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// The request wrapper element is IntnetFinInstIdMod. It contains a child element with the same
    /// name, which carries the IntnetFinInstIdMod_CType payload.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="IntnetFinInstIdMod", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class IntnetFinInstIdModRequest {
        
        /// <summary>
        /// Because of IsNullable, a null payload still writes a nil IntnetFinInstIdMod child inside
        /// the wrapper; when it is set, its own children follow the rules of
        /// IntnetFinInstIdMod_CType.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public IntnetFinInstIdMod_CType IntnetFinInstIdMod;
        
        /// <summary>
        /// Dlt and ActIntentKey are separate body members, not part of the payload type. They
        /// follow the payload in Order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Dlt_Type Dlt;
        
        /// <summary>
        /// ActIntentKey sits between Dlt and Custom and, like every named member of this request,
        /// is written as a nil element when null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ActIntentKey_Type ActIntentKey;
        
        /// <summary>
        /// Custom is at 5 and Any at 7, so Order 6 is unused in this class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// A null Any array writes nothing: the nil handling of the named members does not apply to
        /// an XmlAnyElement member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Reply to the institution-level modify call. It carries only RsStat, Custom and extension
    /// elements, with no copy of the modified payload.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="IntnetFinInstIdModResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class IntnetFinInstIdModResponse {
        
        /// <summary>
        /// RsStat is written as a nil element when null and read back as null from a nil element,
        /// so a caller has to allow for a null status.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RsStat_Type RsStat;
        
        /// <summary>
        /// Custom follows RsStat; nothing is assigned Order 3, so Any at 4 comes right after.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Leftover reply elements from the shared namespace land here in document order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// User-level counterpart of IntnetFinInstIdModRequest. The user record takes the first Order
    /// slot used here, 3, followed by Dlt, ActIntentKey, Custom and Any.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="IntnetFinInstIdUsrMod", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class IntnetFinInstIdUsrModRequest {
        
        /// <summary>
        /// The user record takes Order 3 and is written as a nil element when null; its children
        /// follow IntnetFinInstIdUsrInfoRec_CType.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public IntnetFinInstIdUsrInfoRec_CType IntnetFinInstIdUsrInfoRec;
        
        /// <summary>
        /// Dlt is at 4 here, one slot later than in IntnetFinInstIdModRequest, because the user
        /// record occupies 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Dlt_Type Dlt;
        
        /// <summary>
        /// ActIntentKey follows Dlt and, being nullable, is written as nil when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ActIntentKey_Type ActIntentKey;
        
        /// <summary>
        /// Custom is at 6 and Any at 8, so Order 7 is unused in this request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Extension elements from the shared namespace are written after Custom; a null array adds
        /// nothing to the wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Same reply shape as IntnetFinInstIdModResponse, differing only in the wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="IntnetFinInstIdUsrModResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class IntnetFinInstIdUsrModResponse {
        
        /// <summary>
        /// A null RsStat still yields a nil RsStat element as the wrapper's first child.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RsStat_Type RsStat;
        
        /// <summary>
        /// Custom comes second, at Order 2, and is written as nil when null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Any is at 4 with 3 unused, matching the institution-level reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Inquiry reply. The card number comes first, followed by the authorization records.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="EFTCardUsrAuthInqResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class EFTCardUsrAuthInqResponse {
        
        /// <summary>
        /// The card number leads the reply at Order 1 and is written as a nil element when null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public EFTCardNum_Type EFTCardNum;
        
        /// <summary>
        /// A null record array goes out as a nil EFTCardUsrAuthInqArray element. An empty array
        /// goes out as an empty element with no EFTCardUsrAuthInqRec children.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EFTCardUsrAuthInqRec", IsNullable=false)]
        public EFTCardUsrAuthInqRec_CType[] EFTCardUsrAuthInqArray;
        
        /// <summary>
        /// Custom follows the record array at 3; Order 4 is unused and Any comes at 5.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Extension elements are written after Custom; a null array writes nothing.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// One customer search result. Each code and its description are adjacent pairs in the element
    /// order, for example CustProfCode at 7 and CustProfDesc at 8.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRMCustSrchRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// No element member of this record sets IsNullable, so a null property is dropped from the
        /// XML rather than written as nil.
        /// </summary>
        private AccountId_CType accountIdField;
        
        private TaxId_Type taxIdField;
        
        private CustId_Type custIdField;
        
        private PersonName_CType personNameField;
        
        private BirthDt_Type birthDtField;
        
        private AcctRelCode_Type cRMRelCodeField;
        
        private AcctRelDesc_Type cRMRelDescField;
        
        private CustProfCode_Type custProfCodeField;
        
        private CustProfDesc_Type custProfDescField;
        
        private HouseHoldProfCode_Type houseHoldProfCodeField;
        
        private HouseHoldProfDesc_Type houseHoldProfDescField;
        
        private CustSatfCode_Type custSatfCodeField;
        
        private CustSatfDesc_Type custSatfDescField;
        
        private Custom_CType cRMCustSrchCustomField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Backs the Rstr attribute; it carries no Order value because attributes sit outside the
        /// element sequence.
        /// </summary>
        private string rstrField;
        
        /// <summary>
        /// Worked example: a result with only CustId, CustProfCode and CustProfDesc set holds three
        /// elements, at Order 2, 7 and 8, in that sequence, with nothing for the skipped slots.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AccountId_CType AccountId {
            get {
                return this.accountIdField;
            }
            set {
                this.accountIdField = value;
                this.RaisePropertyChanged("AccountId");
            }
        }
        
        /// <summary>
        /// TaxId is written before CustId because of its lower Order, whatever order the setters
        /// ran in.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TaxId_Type TaxId {
            get {
                return this.taxIdField;
            }
            set {
                this.taxIdField = value;
                this.RaisePropertyChanged("TaxId");
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public PersonName_CType PersonName {
            get {
                return this.personNameField;
            }
            set {
                this.personNameField = value;
                this.RaisePropertyChanged("PersonName");
            }
        }
        
        /// <summary>
        /// BirthDt at 4 closes the identity part of the record; the code and description pairs
        /// start at 5.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public BirthDt_Type BirthDt {
            get {
                return this.birthDtField;
            }
            set {
                this.birthDtField = value;
                this.RaisePropertyChanged("BirthDt");
            }
        }
        
        /// <summary>
        /// The element is named CRMRelCode, but its type is the shared AcctRelCode_Type. Renaming
        /// the property changes the XML element name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public AcctRelCode_Type CRMRelCode {
            get {
                return this.cRMRelCodeField;
            }
            set {
                this.cRMRelCodeField = value;
                this.RaisePropertyChanged("CRMRelCode");
            }
        }
        
        /// <summary>
        /// CRMRelDesc pairs with CRMRelCode at 5 and 6 and likewise takes its element name from the
        /// property while its type is the shared AcctRelDesc_Type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public AcctRelDesc_Type CRMRelDesc {
            get {
                return this.cRMRelDescField;
            }
            set {
                this.cRMRelDescField = value;
                this.RaisePropertyChanged("CRMRelDesc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public CustProfCode_Type CustProfCode {
            get {
                return this.custProfCodeField;
            }
            set {
                this.custProfCodeField = value;
                this.RaisePropertyChanged("CustProfCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public CustProfDesc_Type CustProfDesc {
            get {
                return this.custProfDescField;
            }
            set {
                this.custProfDescField = value;
                this.RaisePropertyChanged("CustProfDesc");
            }
        }
        
        /// <summary>
        /// HouseHoldProfCode and HouseHoldProfDesc take the next adjacent pair, 9 and 10.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public HouseHoldProfCode_Type HouseHoldProfCode {
            get {
                return this.houseHoldProfCodeField;
            }
            set {
                this.houseHoldProfCodeField = value;
                this.RaisePropertyChanged("HouseHoldProfCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public HouseHoldProfDesc_Type HouseHoldProfDesc {
            get {
                return this.houseHoldProfDescField;
            }
            set {
                this.houseHoldProfDescField = value;
                this.RaisePropertyChanged("HouseHoldProfDesc");
            }
        }
        
        /// <summary>
        /// CustSatfCode and CustSatfDesc take 11 and 12, the last code and description pair.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public CustSatfCode_Type CustSatfCode {
            get {
                return this.custSatfCodeField;
            }
            set {
                this.custSatfCodeField = value;
                this.RaisePropertyChanged("CustSatfCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public CustSatfDesc_Type CustSatfDesc {
            get {
                return this.custSatfDescField;
            }
            set {
                this.custSatfDescField = value;
                this.RaisePropertyChanged("CustSatfDesc");
            }
        }
        
        /// <summary>
        /// The element name is CRMCustSrchCustom, not Custom, because XmlSerializer takes the name
        /// from the property.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public Custom_CType CRMCustSrchCustom {
            get {
                return this.cRMCustSrchCustomField;
            }
            set {
                this.cRMCustSrchCustomField = value;
                this.RaisePropertyChanged("CRMCustSrchCustom");
            }
        }
        
        /// <summary>
        /// Ver_1 at 14 follows the custom element and precedes the extension elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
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
        /// Any holds the highest Order, 15, so a new named member needs a lower value or Any must
        /// move up to keep extensions last.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=15)]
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
        /// Rstr is serialized as an XML attribute named Rstr on the record element, not as a child
        /// element. Attributes are not affected by the Order sequence.
        /// </summary>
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

        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
            }
            remove {
            }
        }
            
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// A simple-content type: the code travels as element text, with optional JHANull and Rstr
    /// attributes on the same element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CustProfCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// The two attribute fields and the text field are independent, so any one can be set
        /// without the others.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Worked example: a non-null CustProfCode_Type with Value, JHANull and Rstr all null is
        /// still written as an empty CustProfCode element in the parent record.
        /// </summary>
        private string valueField;
        
        /// <summary>
        /// This becomes an attribute named JHANull. It is absent from the output when the value is
        /// null.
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
        
        /// <summary>
        /// Rstr is also written as an attribute and is dropped when null; on read, a missing Rstr
        /// attribute leaves the property null.
        /// </summary>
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
        /// XmlText puts this string inside the element itself. For example, a value of A with Rstr
        /// set gives an element whose attribute is Rstr and whose text is A.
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

        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
            }
            remove {
            }
        }
            
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// Description types carry only Rstr, with no JHANull attribute, unlike the matching code
    /// types.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CustProfDesc_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Two backing fields only: the Rstr attribute and the element text.
        /// </summary>
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// A null Rstr leaves the attribute out, so the element then carries only its text.
        /// </summary>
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
        /// The description string becomes the element's text; with Value null and Rstr null, an
        /// empty CustProfDesc element is written.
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

        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
            }
            remove {
            }
        }
            
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// Same shape as CustProfCode_Type: JHANull, Rstr and text content.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class HouseHoldProfCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backing fields for JHANull, Rstr and the text, laid out as in CustProfCode_Type.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// JHANull becomes an attribute of the HouseHoldProfCode element and is absent when null.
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
        
        /// <summary>
        /// Rstr is the second attribute on the same element and is likewise dropped when null.
        /// </summary>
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
        /// The household code string is written as the element's text content.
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

        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
            }
            remove {
            }
        }
            
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// Same shape as CustProfDesc_Type: Rstr plus text content.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class HouseHoldProfDesc_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backing fields for the Rstr attribute and the description text.
        /// </summary>
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// Rstr goes on the HouseHoldProfDesc element as an attribute and is left out when null.
        /// </summary>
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
        /// The description becomes the element's text; when both fields are null, the element is
        /// written empty.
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

        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
            }
            remove {
            }
        }
            
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
