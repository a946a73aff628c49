/*
 * Describes, as XML-serialized data shapes, a check risk inquiry request and the response it gets
 * back over a service message exchange. The request and response classes are message contracts:
 * their public fields become the body elements of one wrapped message and are emitted in ascending
 * Order. The response nests a summary record, an auxiliary record and, through it, alert records,
 * and these carry arrays of status records and open-ended element lists. Record classes expose
 * set-only properties that do nothing but store into private backing fields, so the XML layout
 * comes entirely from the serialization attributes and their Order numbers. Small wrapper types
 * pair a text value with JHANull and sometimes Rstr attributes.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    /// <summary>
    /// Auxiliary check-risk record that the response carries as its x_ChkRiskAuxInqRec member. It
    /// repeats the risk summary fields of ChkRiskInqSumRec_CType and adds account dates, account
    /// status, a provider type and an alert array. Every member carries an Order, which
    /// XmlSerializer requires once any member uses one. Element sequence therefore follows Order 0
    /// through 16 rather than declaration order.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class x_ChkRiskAuxInqRec_CType {
        
        /// <summary>
        /// Backing fields are assigned only by the setters below, and nothing in this file reads
        /// them back. Each stays null until a setter runs, because the constructor is empty.
        /// </summary>
        private ClsDt_Type clsDtField;
        
        private OpenDt_Type openDtField;
        
        private AcctStat_Type acctStatField;
        
        private LastStatTimeDt_Type lastStatTimeDtField;
        
        private CrtStatTimeDt_Type crtStatTimeDtField;
        
        private ChkRiskAbbCode_Type chkRiskAbbCodeField;
        
        private ChkRiskAbbDesc_Type chkRiskAbbDescField;
        
        private ChkHasAlerts_Type chkHasAlertsField;
        
        private ChkHoldDays_Type chkHoldDaysField;
        
        private ChkHoldAmt_Type chkHoldAmtField;
        
        private ChkRiskActDesc_Type chkRiskActDescField;
        
        private TrnRcptId_Type trnRcptIdField;
        
        private ChkRiskPrvdType_Type chkRiskPrvdTypeField;
        
        /// <summary>
        /// May hold null, an empty array or repeated entries. The setter stores whatever reference
        /// it gets without copying or checking it.
        /// </summary>
        private TrnRiskStatRec_CType[] trnRiskStatArrayField;
        
        private ChkRiskAlertRec_CType[] chkRiskAlertArrayField;
        
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Receives any extra elements from the shared namespace that match no named member, so
        /// newer payload content can still be carried on.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Order values fix the element sequence the serializer writes and expects to read.
        /// Renumbering or inserting a member moves elements on the wire.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ClsDt_Type ClsDt {
            // NoInlining only keeps the JIT from inlining this accessor. The setter still just
            // assigns the field and does no validation or conversion.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.clsDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public OpenDt_Type OpenDt {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.openDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AcctStat_Type AcctStat {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.acctStatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public LastStatTimeDt_Type LastStatTimeDt {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.lastStatTimeDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public CrtStatTimeDt_Type CrtStatTimeDt {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.crtStatTimeDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ChkRiskAbbCode_Type ChkRiskAbbCode {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.chkRiskAbbCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ChkRiskAbbDesc_Type ChkRiskAbbDesc {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.chkRiskAbbDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ChkHasAlerts_Type ChkHasAlerts {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.chkHasAlertsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ChkHoldDays_Type ChkHoldDays {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.chkHoldDaysField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public ChkHoldAmt_Type ChkHoldAmt {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.chkHoldAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public ChkRiskActDesc_Type ChkRiskActDesc {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.chkRiskActDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public TrnRcptId_Type TrnRcptId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.trnRcptIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public ChkRiskPrvdType_Type ChkRiskPrvdType {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.chkRiskPrvdTypeField = value;
            }
        }
        
        /// <summary>
        /// Serialized as a wrapper element named after the property, TrnRiskStatArray, which holds
        /// one child per array entry.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=13)]
        [System.Xml.Serialization.XmlArrayItemAttribute("TrnRiskStatRec", IsNullable=false)]
        public TrnRiskStatRec_CType[] TrnRiskStatArray {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.trnRiskStatArrayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=14)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ChkRiskAlertRec", IsNullable=false)]
        public ChkRiskAlertRec_CType[] ChkRiskAlertArray {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.chkRiskAlertArrayField = value;
            }
        }
        
        /// <summary>
        /// Comes after all the fixed business elements at Order 15 and is followed only by the
        /// open-ended Any list.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public Ver_1_CType Ver_1 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// Has the highest Order (16), so unmatched elements in the namespace are collected after
        /// every named member.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=16)]
        public System.Xml.XmlElement[] Any {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.anyField = value;
            }
        }
        
        /// <summary>
        /// A public parameterless constructor is what lets XmlSerializer create the instance before
        /// it runs the setters. It leaves every field null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public x_ChkRiskAuxInqRec_CType() {
        }
    }
    
    /// <summary>
    /// Wraps a date-time value together with a JHANull marker attribute. The same shape is repeated
    /// by CrtStatTimeDt_Type and LastRiskRptTimeDt_Type as separate types.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LastStatTimeDt_Type {
        
        private string jHANullField;
        
        private System.DateTime valueField;
        
        /// <summary>
        /// Written as an XML attribute on the element rather than as a child element. A null string
        /// leaves the attribute out.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
            }
        }
        
        /// <summary>
        /// XmlText makes the DateTime the element's text content, formatted as an XML dateTime. If
        /// the setter never runs, the field keeps default(DateTime), which is DateTime.MinValue.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public System.DateTime Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public LastStatTimeDt_Type() {
        }
    }
    
    /// <summary>
    /// Same attribute-plus-text shape as LastStatTimeDt_Type. It is a distinct class, so each
    /// property keeps its own schema type name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrtStatTimeDt_Type {
        
        private string jHANullField;
        
        private System.DateTime valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public System.DateTime Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CrtStatTimeDt_Type() {
        }
    }
    
    /// <summary>
    /// One alert entry in the auxiliary record's ChkRiskAlertArray. It describes the item (routing
    /// id, account, check number, amount), the signer's name and address, and alert timing. It can
    /// carry its own status array and extension elements.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ChkRiskAlertRec_CType {
        
        /// <summary>
        /// The property name TrnInstRtId, not the type name InstRtId_Type, becomes the element
        /// name, because the attribute gives no explicit ElementName.
        /// </summary>
        private InstRtId_Type trnInstRtIdField;
        
        private AcctId_Type trnAcctIdField;
        
        private ChkNum_Type chkNumField;
        
        private Amt_Type amtField;
        
        private PersonName_CType chkSignerNameField;
        
        private Addr_CType chkSignerAddrField;
        
        /// <summary>
        /// Holds a MontrInstrType_Type value that is exposed through the property MonstrInstrType.
        /// The spelling of that property is what appears as the element name.
        /// </summary>
        private MontrInstrType_Type monstrInstrTypeField;
        
        private ChkRiskActDesc_Type chkRiskActDescField;
        
        private PrivAlrtType_Type privAlrtTypeField;
        
        /// <summary>
        /// Typed as AlrtEventTimeDt_Type, but serialized under the property name AlrtCrtTimeDt.
        /// </summary>
        private AlrtEventTimeDt_Type alrtCrtTimeDtField;
        
        private LastRiskRptTimeDt_Type lastRiskRptTimeDtField;
        
        private TrnRiskStatRec_CType[] trnRiskStatArrayField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public InstRtId_Type TrnInstRtId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.trnInstRtIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AcctId_Type TrnAcctId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.trnAcctIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ChkNum_Type ChkNum {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.chkNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Amt_Type Amt {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.amtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public PersonName_CType ChkSignerName {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.chkSignerNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Addr_CType ChkSignerAddr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.chkSignerAddrField = value;
            }
        }
        
        /// <summary>
        /// Element name comes from the property name MonstrInstrType. Renaming this property
        /// changes the XML the record reads and writes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public MontrInstrType_Type MonstrInstrType {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.monstrInstrTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ChkRiskActDesc_Type ChkRiskActDesc {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.chkRiskActDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public PrivAlrtType_Type PrivAlrtType {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.privAlrtTypeField = value;
            }
        }
        
        /// <summary>
        /// Element is AlrtCrtTimeDt, and its content follows AlrtEventTimeDt_Type: a date-time text
        /// value with JHANull and Rstr attributes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public AlrtEventTimeDt_Type AlrtCrtTimeDt {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.alrtCrtTimeDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public LastRiskRptTimeDt_Type LastRiskRptTimeDt {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.lastRiskRptTimeDtField = value;
            }
        }
        
        /// <summary>
        /// Sits at Order 11 in this record, and at 13 in x_ChkRiskAuxInqRec_CType and 7 in
        /// ChkRiskInqSumRec_CType. Each Order number counts only within its own class.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=11)]
        [System.Xml.Serialization.XmlArrayItemAttribute("TrnRiskStatRec", IsNullable=false)]
        public TrnRiskStatRec_CType[] TrnRiskStatArray {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.trnRiskStatArrayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public Ver_1_CType Ver_1 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// Last in sequence at Order 13, after Ver_1, and captures elements in the namespace that
        /// have no named member here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=13)]
        public System.Xml.XmlElement[] Any {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.anyField = value;
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ChkRiskAlertRec_CType() {
        }
    }
    
    /// <summary>
    /// String-valued wrapper with two attributes, JHANull and Rstr. Its value is the element text,
    /// so no child elements are involved.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrivAlrtType_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
            }
        }
        
        /// <summary>
        /// Second attribute alongside JHANull. A null value omits it from the element.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// Serialized as the element's text rather than as a nested element. The setter stores the
        /// string as given, with no trimming or validation.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PrivAlrtType_Type() {
        }
    }
    
    /// <summary>
    /// Like LastStatTimeDt_Type, but with an extra Rstr attribute next to JHANull around the
    /// date-time text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AlrtEventTimeDt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// A value type, so it can't be null. An unassigned instance still carries
        /// DateTime.MinValue as its text.
        /// </summary>
        private System.DateTime valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public System.DateTime Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public AlrtEventTimeDt_Type() {
        }
    }
    
    /// <summary>
    /// Date-time wrapper with only a JHANull attribute. The alert record uses it for
    /// LastRiskRptTimeDt.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LastRiskRptTimeDt_Type {
        
        private string jHANullField;
        
        private System.DateTime valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public System.DateTime Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public LastRiskRptTimeDt_Type() {
        }
    }
    
    /// <summary>
    /// Summary risk result that the response carries as ChkRiskInqSumRec. Its members match the
    /// auxiliary record's fields from ChkRiskAbbCode through TrnRiskStatArray, without the account
    /// dates, status, provider type or alert array. Element order runs from 0 to 9.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ChkRiskInqSumRec_CType {
        
        private ChkRiskAbbCode_Type chkRiskAbbCodeField;
        
        private ChkRiskAbbDesc_Type chkRiskAbbDescField;
        
        private ChkHasAlerts_Type chkHasAlertsField;
        
        private ChkHoldDays_Type chkHoldDaysField;
        
        private ChkHoldAmt_Type chkHoldAmtField;
        
        private ChkRiskActDesc_Type chkRiskActDescField;
        
        private TrnRcptId_Type trnRcptIdField;
        
        private TrnRiskStatRec_CType[] trnRiskStatArrayField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ChkRiskAbbCode_Type ChkRiskAbbCode {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.chkRiskAbbCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ChkRiskAbbDesc_Type ChkRiskAbbDesc {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.chkRiskAbbDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ChkHasAlerts_Type ChkHasAlerts {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.chkHasAlertsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ChkHoldDays_Type ChkHoldDays {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.chkHoldDaysField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ChkHoldAmt_Type ChkHoldAmt {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.chkHoldAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ChkRiskActDesc_Type ChkRiskActDesc {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.chkRiskActDescField = value;
            }
        }
        
        /// <summary>
        /// IsNullable=true is set only on this member in this class. A null TrnRcptId is written as
        /// an element marked xsi:nil, while the other null members here are left out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public TrnRcptId_Type TrnRcptId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.trnRcptIdField = value;
            }
        }
        
        /// <summary>
        /// Status records nested in the summary. A null array omits the wrapper element, and null
        /// entries inside it are not written.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=7)]
        [System.Xml.Serialization.XmlArrayItemAttribute("TrnRiskStatRec", IsNullable=false)]
        public TrnRiskStatRec_CType[] TrnRiskStatArray {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.trnRiskStatArrayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Ver_1_CType Ver_1 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.ver_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        public System.Xml.XmlElement[] Any {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.anyField = value;
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ChkRiskInqSumRec_CType() {
        }
    }
    
    /// <summary>
    /// Request message contract. The serializer wraps every body member in a single ChkRiskInq
    /// element in the shared namespace. It has only public fields, which the serializer reads and
    /// writes directly.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ChkRiskInq", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class ChkRiskInqRequest {
        
        /// <summary>
        /// Body members are sorted by Order, so only their relative values matter. This field
        /// (Order 4) comes first, and the jumps from 15 to 17 and from 19 to 21 do not change the
        /// sequence.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public BrCode_Type BrCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TellerNum_Type TellerNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Amt_Type Amt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ChkNum_Type ChkNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ProcCntlId_Type ProcCntlId;
        
        /// <summary>
        /// PersonName and Addr are complex types, so each is sent as a nested element tree under
        /// its field name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PersonName_CType PersonName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Addr_CType Addr;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=11)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public IdVerify_CType IdVerify;
        
        /// <summary>
        /// HomePhoneNum and WorkPhoneNum share PhoneNum_Type. Only the field names, used as element
        /// names, tell them apart on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=12)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PhoneNum_Type HomePhoneNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=13)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PhoneNum_Type WorkPhoneNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=14)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TaxId_Type TaxId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=15)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public BirthDt_Type BirthDt;
        
        /// <summary>
        /// Order 17 follows BirthDt at 15, so MontrInstrType comes right after BirthDt.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=17)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public MontrInstrType_Type MontrInstrType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=18)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TrnRcptId_Type TrnRcptId;
        
        /// <summary>
        /// A null array is sent as a nil IncXtendElemArray wrapper. Otherwise each entry becomes an
        /// IncXtendElemInfo child.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=19)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("IncXtendElemInfo")]
        public IncXtendElemInfo_CType[] IncXtendElemArray;
        
        /// <summary>
        /// Highest Order in the request (21), so any extra namespace elements come last in the
        /// body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=21)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
        
        /// <summary>
        /// Parameterless constructor used when the message is built or read. Every field starts
        /// null, so a caller must set what it wants sent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ChkRiskInqRequest() {
        }
    }
    
    /// <summary>
    /// Response message contract, wrapped in a ChkRiskInqResponse element. It echoes most request
    /// fields and adds routing id, account id and channel, followed by the nested result records.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ChkRiskInqResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class ChkRiskInqResponse {
        
        /// <summary>
        /// Starts at Order 1, so these first three members come before the BrCode element that both
        /// messages share.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public InstRtId_Type TrnInstRtId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AcctId_Type TrnAcctId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TrnChanType_Type TrnChanType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public BrCode_Type BrCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TellerNum_Type TellerNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Amt_Type Amt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ChkNum_Type ChkNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ProcCntlId_Type ProcCntlId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PersonName_CType PersonName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Addr_CType Addr;
        
        /// <summary>
        /// Order differs from the request here: the phone numbers take 11 and 12, and IdVerify
        /// moves to 13. So IdVerify follows the phones in the response but precedes them in the
        /// request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=11)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PhoneNum_Type HomePhoneNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=12)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PhoneNum_Type WorkPhoneNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=13)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public IdVerify_CType IdVerify;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=14)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TaxId_Type TaxId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=15)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public BirthDt_Type BirthDt;
        
        /// <summary>
        /// Result record at Order 16, placed after the echoed identity fields and before
        /// MontrInstrType at 18.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=16)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ChkRiskInqRsRec_CType ChkRiskInqRsRec;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=18)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public MontrInstrType_Type MontrInstrType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=19)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TrnRcptId_Type TrnRcptId;
        
        /// <summary>
        /// Auxiliary record defined at the top of this file, holding account dates, status, risk
        /// codes and the alert array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=20)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public x_ChkRiskAuxInqRec_CType x_ChkRiskAuxInqRec;
        
        /// <summary>
        /// Wrapper element is named TrnRiskStatSumArray, while its entries still use the
        /// TrnRiskStatRec element name. A null array is sent as a nil wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=21)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("TrnRiskStatRec", IsNullable=false)]
        public TrnRiskStatRec_CType[] TrnRiskStatSumArray;
        
        /// <summary>
        /// Summary record (ChkRiskInqSumRec_CType) at Order 22, following the status summary array
        /// at 21.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=22)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ChkRiskInqSumRec_CType ChkRiskInqSumRec;
        
        /// <summary>
        /// Order 24 puts this extension list after every named response member, since 22 is the
        /// next-highest Order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=24)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
        
        /// <summary>
        /// Every field starts null, so the response has to be filled in by deserialization or by
        /// assignment before it is used.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ChkRiskInqResponse() {
        }
    }
}
