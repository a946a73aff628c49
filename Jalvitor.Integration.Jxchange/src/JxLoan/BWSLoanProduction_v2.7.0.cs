/*
 * Defines classes that XmlSerializer maps to elements in one shared XML namespace, plus four WCF
 * message contracts that carry the request and response bodies of the CrBurInfoAdd and
 * CrBurInfoMod operations. Each data class keeps its values in private fields behind properties.
 * Every setter stores the value and then calls RaisePropertyChanged, so a PropertyChanged
 * subscriber hears about every assignment. NonHouseHoldDebtorInfo_CType is built from smaller
 * wrapper types such as CrBurAddrRptDesc_Type and OccupDesc_Type, whose single Value becomes the
 * text of its element. The message contracts use plain public fields with no notification; WCF
 * writes their body parts in Order sequence inside the named wrapper element.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan {
    /// <summary>
    /// Holds one debtor's name, address, phone, birth date, tax id and coded reporting fields. The
    /// Order values 0 to 14 fix the sequence in which child elements are written and expected when
    /// read. XmlSerializer requires that either all or none of a type's elements carry Order, so
    /// any property added here needs an Order, and it must not reuse an existing number.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NonHouseHoldDebtorInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private PersonName_CType debtorNameField;
        
        private Addr_CType debtorAddrField;
        
        private PhoneNum_Type debtorPhoneNumField;
        
        private BirthDt_Type debtorBirthDtField;
        
        private TaxId_Type debtorTaxIdField;
        
        private ECOACode_Type eCOACodeField;
        
        private BnkRptcyFileCode_Type bnkRptcyFileCodeField;
        
        private CrBurTranCode_Type crBurTranCodeField;
        
        private CrBurTranDesc_Type crBurTranDescField;
        
        private CrBurAddrRptCode_Type crBurAddrRptCodeField;
        
        private CrBurAddrRptDesc_Type crBurAddrRptDescField;
        
        private OccupCode_Type crBurOccupCodeField;
        
        private OccupDesc_Type crBurOccupDescField;
        
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// On deserialization this collects child elements that match no named property, and on
        /// serialization it writes them back after all named elements. Unrecognised content read
        /// into an instance is therefore sent out again when the same instance is serialized.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PersonName_CType DebtorName {
            get {
                return this.debtorNameField;
            }
            set {
                this.debtorNameField = value;
                // The event fires on every assignment, even when the new value equals the old one,
                // so subscribers must tolerate repeated notifications. Each setter passes its
                // property name as a string literal, so renaming a property also means updating
                // that string.
                this.RaisePropertyChanged("DebtorName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Addr_CType DebtorAddr {
            get {
                return this.debtorAddrField;
            }
            set {
                this.debtorAddrField = value;
                this.RaisePropertyChanged("DebtorAddr");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PhoneNum_Type DebtorPhoneNum {
            get {
                return this.debtorPhoneNumField;
            }
            set {
                this.debtorPhoneNumField = value;
                this.RaisePropertyChanged("DebtorPhoneNum");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public BirthDt_Type DebtorBirthDt {
            get {
                return this.debtorBirthDtField;
            }
            set {
                this.debtorBirthDtField = value;
                this.RaisePropertyChanged("DebtorBirthDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public TaxId_Type DebtorTaxId {
            get {
                return this.debtorTaxIdField;
            }
            set {
                this.debtorTaxIdField = value;
                this.RaisePropertyChanged("DebtorTaxId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ECOACode_Type ECOACode {
            get {
                return this.eCOACodeField;
            }
            set {
                this.eCOACodeField = value;
                this.RaisePropertyChanged("ECOACode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public BnkRptcyFileCode_Type BnkRptcyFileCode {
            get {
                return this.bnkRptcyFileCodeField;
            }
            set {
                this.bnkRptcyFileCodeField = value;
                this.RaisePropertyChanged("BnkRptcyFileCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public CrBurTranCode_Type CrBurTranCode {
            get {
                return this.crBurTranCodeField;
            }
            set {
                this.crBurTranCodeField = value;
                this.RaisePropertyChanged("CrBurTranCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public CrBurTranDesc_Type CrBurTranDesc {
            get {
                return this.crBurTranDescField;
            }
            set {
                this.crBurTranDescField = value;
                this.RaisePropertyChanged("CrBurTranDesc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public CrBurAddrRptCode_Type CrBurAddrRptCode {
            get {
                return this.crBurAddrRptCodeField;
            }
            set {
                this.crBurAddrRptCodeField = value;
                this.RaisePropertyChanged("CrBurAddrRptCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public CrBurAddrRptDesc_Type CrBurAddrRptDesc {
            get {
                return this.crBurAddrRptDescField;
            }
            set {
                this.crBurAddrRptDescField = value;
                this.RaisePropertyChanged("CrBurAddrRptDesc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public OccupCode_Type CrBurOccupCode {
            get {
                return this.crBurOccupCodeField;
            }
            set {
                this.crBurOccupCodeField = value;
                this.RaisePropertyChanged("CrBurOccupCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public OccupDesc_Type CrBurOccupDesc {
            get {
                return this.crBurOccupDescField;
            }
            set {
                this.crBurOccupDescField = value;
                this.RaisePropertyChanged("CrBurOccupDesc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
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
        /// Order=14 places any captured elements after Ver_1, at the end of the sequence. The
        /// Namespace argument limits capture to elements in the same namespace as the declared
        /// ones, so unknown elements from other namespaces are not stored here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=14)]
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
        /// The handler is copied into a local before the null test. Without the copy, a subscriber
        /// removed on another thread between the test and the call could leave a null delegate to
        /// invoke. With no subscribers the method does nothing.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Wraps a single string that XmlSerializer writes as the text content of its element. It has
    /// no attributes, unlike the wrappers that carry extra attributes alongside their value.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrBurAddrRptDesc_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;
        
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
    /// Has the same shape as CrBurAddrRptDesc_Type: one string written as element text, behind a
    /// setter that raises PropertyChanged. It is the type of
    /// NonHouseHoldDebtorInfo_CType.CrBurOccupDesc.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OccupDesc_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;
        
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
    /// This is the request body for CrBurInfoAdd, serialized inside a CrBurInfoAdd wrapper element.
    /// Body members are written in ascending Order (1, 3, 5, 7), which gives ErrOvrRdInfoArray,
    /// CustId, Custom, then Any. Only the relative order matters, so the gaps between the numbers
    /// have no effect.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CrBurInfoAdd", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class CrBurInfoAddRequest {
        
        /// <summary>
        /// Because IsNullable=true is set on the array, a null array is still sent as an element
        /// marked nil rather than dropped. Each entry of a non-null array appears as an ErrOvrRd
        /// child element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ErrOvrRd", IsNullable=false)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray;
        
        /// <summary>
        /// With IsNullable=true, a null CustId is written as a nil element, so the receiver still
        /// sees the element slot.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CustId_Type CustId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Receives any extra body elements in this namespace that match no named member, and it is
        /// written last.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// This is the reply to CrBurInfoAdd, read from inside a CrBurInfoAddResponse wrapper. RsStat,
    /// Custom and Any appear in that order; the jump from Order 2 to Order 4 does not change the
    /// sequence.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CrBurInfoAddResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class CrBurInfoAddResponse {
        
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

    /// <summary>
    /// Uses the add request's layout plus CrBurInfo at Order 4 and Dlt at Order 5. The body
    /// sequence is therefore ErrOvrRdInfoArray, CustId, CrBurInfo, Dlt, Custom, then Any.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CrBurInfoMod", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class CrBurInfoModRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ErrOvrRd", IsNullable=false)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CustId_Type CustId;
        
        /// <summary>
        /// Like the other members, this is marked IsNullable=true, so leaving CrBurInfo null still
        /// sends a nil element between CustId and Dlt.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CrBurInfo_CType CrBurInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Dlt_Type Dlt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// Has the same member layout and Orders as CrBurInfoAddResponse. Only the wrapper element name
    /// differs, so the two replies can't be read in place of each other.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CrBurInfoModResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class CrBurInfoModResponse {
        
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
