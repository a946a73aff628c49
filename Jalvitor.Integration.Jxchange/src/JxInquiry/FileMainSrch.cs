/*
 * Defines the request and response message contracts for the ACHTrnSrch, FileMainSrch and
 * ACHTrnAddeSrch exchanges, plus the record and single-value types nested inside them. Each
 * message contract is a wrapped body whose public fields WCF writes and reads in ascending Order.
 * Each response carries an array of record objects, which the XmlSerializer attributes turn into a
 * container element with one named child per record. Records and wrappers are plain property bags
 * with no logic, so all behaviour comes from the attributes. Every type maps to the same XML
 * namespace, so renaming or reordering a member changes the wire format.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;

    /// <summary>
    /// Wraps one string so it serializes as an element whose text content is Value. The member that
    /// holds the wrapper decides the element name. A null reference instead of an instance leaves
    /// the element out, or writes it as xsi:nil on the IsNullable message members below.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IncEDIOnly_Type {
        private string valueField;
        
        /// <summary>
        /// XmlText puts the string directly in the element body rather than in a child element, so
        /// a Value of abc on the IncEDIOnly member is written as
        /// &lt;IncEDIOnly&gt;abc&lt;/IncEDIOnly&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// One row of the ACHTrnSrch response, listed under ACHTrnSrchArray as an ACHTrnSrchRec
    /// element. Every child is an optional reference, and a null one is simply not written because
    /// these XmlElement attributes do not set IsNullable.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHSrchRec_CType {
        
        /// <summary>
        /// Each private field backs exactly one property below. XmlSerializer reads and writes only
        /// through the public properties, so these field names never appear on the wire.
        /// </summary>
        private ACHTrnId_Type aCHTrnIdField;

        private ACHTrnStatType_Type aCHTrnStatTypeField;
        private EffDt_Type effDtField;
        
        private PostDt_Type postDtField;
        
        private TrnCodeCode_Type trnCodeCodeField;

        private ACHCompName_Type aCHCompNameField;

        private ACHStdEntryClass_Type aCHStdEntryClassField;
        
        private ACHCompId_Type aCHCompIdField;

        private  ACHEDIType_Type  aCHEDITypeField;
        
        private Amt_Type amtField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;

        /// <summary>
        /// Holds elements in the shared namespace that match none of the named properties. Extra
        /// fields from a peer are kept on read and written back out, instead of being dropped.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Order is set on every serialized member because XmlSerializer rejects a type where only
        /// some members carry it. The numbers fix the child element sequence, so inserting a
        /// property means renumbering the ones after it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ACHTrnId_Type ACHTrnId {
            get {
                return this.aCHTrnIdField;
            }
            set {
                this.aCHTrnIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ACHTrnStatType_Type ACHTrnStatType {
            get {
                return this.aCHTrnStatTypeField;
            }
            set {
                this.aCHTrnStatTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public EffDt_Type EffDt {
            get {
                return this.effDtField;
            }
            set {
                this.effDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public PostDt_Type PostDt {
            get {
                return this.postDtField;
            }
            set {
                this.postDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public TrnCodeCode_Type TrnCodeCode {
            get {
                return this.trnCodeCodeField;
            }
            set {
                this.trnCodeCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ACHCompName_Type ACHCompName {
            get {
                return this.aCHCompNameField;
            }
            set {
                this.aCHCompNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ACHStdEntryClass_Type ACHStdEntryClass {
            get {
                return this.aCHStdEntryClassField;
            }
            set {
                this.aCHStdEntryClassField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public ACHCompId_Type ACHCompId {
            get {
                return this.aCHCompIdField;
            }
            set {
                this.aCHCompIdField = value;
            }
        }

        /// <summary>
        /// Sits at Order 8, so Amt, Custom, Ver_1 and Any follow at 9 through 12. A new element
        /// placed here would have to shift all four.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public ACHEDIType_Type ACHEDIType {
            get {
                return this.aCHEDITypeField;
            }
            set {
                this.aCHEDITypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Amt_Type Amt {
            get {
                return this.amtField;
            }
            set {
                this.amtField = value;
            }
        }
        
        /// <summary>
        /// Custom is a nested complex element whose contents are defined by Custom_CType. Here it
        /// is written after Amt and before Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }

        /// <summary>
        /// Order 12 keeps the wildcard as the final member after all named children. Only leftover
        /// elements in this namespace are captured, so elements from other namespaces do not land
        /// in the array.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=12)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
    
    /// <summary>
    /// Same single-string text wrapper as IncEDIOnly_Type. It is used for the ACHTrnStatType child
    /// of ACHSrchRec_CType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHTrnStatType_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Text wrapper for the ACHEDIType child at Order 8 of ACHSrchRec_CType. A null Value on an
    /// existing instance still produces the element, only with no text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHEDIType_Type {

        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Wrapped request body: WCF emits an ACHTrnSrch element in the shared namespace and places the
    /// public fields inside it sorted by Order. The numbers 2, 3, 4, 5 and 7 have gaps, but only
    /// relative position counts, so StartDt comes first and Any last.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ACHTrnSrch", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class ACHTrnSrchRequest {
        
        /// <summary>
        /// With IsNullable true, when XmlSerializer formatting is used, a null StartDt still writes
        /// the element marked xsi:nil rather than omitting it. The peer therefore sees an explicit
        /// nil StartDt.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public StartDt_Type StartDt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public EndDt_Type EndDt;
        
        /// <summary>
        /// IncEDIOnly follows the two date members at Order 4. A null reference here is sent as a
        /// nil element, not as an empty string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public IncEDIOnly_Type IncEDIOnly;
        
        /// <summary>
        /// Custom is nullable like the members above. Leaving it null writes a nil Custom element
        /// rather than an empty one.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;

        /// <summary>
        /// Collects extra body elements in the shared namespace on read and writes them back as
        /// given. It has no element name of its own, so it adds no container around the captured
        /// elements.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// Wrapped response body named ACHTrnSrchResponse. It opens with AccountId at Order 1, then
    /// StartDt, EndDt and IncEDIOnly with the same Order numbers and types as in the request,
    /// followed by the record array.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ACHTrnSrchResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class ACHTrnSrchResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountId_CType AccountId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public StartDt_Type StartDt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public EndDt_Type EndDt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public IncEDIOnly_Type IncEDIOnly;
        
        /// <summary>
        /// XmlArray makes ACHTrnSrchArray a container element, and XmlArrayItem names each entry
        /// ACHTrnSrchRec. Two records give an ACHTrnSrchArray holding two ACHTrnSrchRec children,
        /// an empty array gives an empty container, and a null array gives a nil container.
        /// IsNullable false on the item means null entries in the array produce no element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ACHTrnSrchRec", IsNullable=false)]
        public ACHSrchRec_CType[] ACHTrnSrchArray;
        
        /// <summary>
        /// Custom moves to Order 6 here, after the record array, so any custom content is written
        /// once all ACHTrnSrchRec rows have been written.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;

        /// <summary>
        /// The wildcard stays last at Order 8. Unrecognised body elements in the shared namespace
        /// end up here instead of breaking the read.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 8)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// One entry of FileMainSrchResponse, written as a FileMainSrchRec element. Like
    /// ACHSrchRec_CType, it is a sequence of optional children with explicit Order, and a null
    /// child is left out.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FileMainSrchRec_CType {
        
        /// <summary>
        /// Backing fields for the fifteen serialized properties below. Only the properties, in
        /// their Order sequence, shape the XML.
        /// </summary>
        private FileMainWsId_Type fileMainWsIdField;
        
        private FileMainUsrId_Type fileMainUsrIdField;
        
        private FileMainDt_Type fileMainDtField;
        
        private FileMainTime_Type fileMainTimeField;
        
        private FieldDesc_Type fieldDescField;
        
        private FieldOrigVal_Type fieldOrigValField;
        
        private FieldNewVal_Type fieldNewValField;
        
        private BrCode_Type brCodeField;
        
        private BrDesc_Type brDescField;
        
        private Custom_CType customFileMainSrchRecField;
        
        private Ver_1_CType ver_1Field;
        
        private GLCostCtr_Type gLCostCtrField;
        
        private ProdCode_Type prodCodeField;
        
        private Ver_2_CType ver_2Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FileMainWsId_Type FileMainWsId {
            get {
                return this.fileMainWsIdField;
            }
            set {
                this.fileMainWsIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public FileMainUsrId_Type FileMainUsrId {
            get {
                return this.fileMainUsrIdField;
            }
            set {
                this.fileMainUsrIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public FileMainDt_Type FileMainDt {
            get {
                return this.fileMainDtField;
            }
            set {
                this.fileMainDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public FileMainTime_Type FileMainTime {
            get {
                return this.fileMainTimeField;
            }
            set {
                this.fileMainTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public FieldDesc_Type FieldDesc {
            get {
                return this.fieldDescField;
            }
            set {
                this.fieldDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public FieldOrigVal_Type FieldOrigVal {
            get {
                return this.fieldOrigValField;
            }
            set {
                this.fieldOrigValField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public FieldNewVal_Type FieldNewVal {
            get {
                return this.fieldNewValField;
            }
            set {
                this.fieldNewValField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public BrCode_Type BrCode {
            get {
                return this.brCodeField;
            }
            set {
                this.brCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public BrDesc_Type BrDesc {
            get {
                return this.brDescField;
            }
            set {
                this.brDescField = value;
            }
        }
        
        /// <summary>
        /// The element name comes from the property name, so this child is written as
        /// CustomFileMainSrchRec rather than Custom. Renaming the property renames the element and
        /// breaks matching with the peer.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Custom_CType CustomFileMainSrchRec {
            get {
                return this.customFileMainSrchRecField;
            }
            set {
                this.customFileMainSrchRecField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// GLCostCtr and ProdCode at Orders 11 and 12 sit between Ver_1 and Ver_2. They are written
        /// after Ver_1's content and before Ver_2's.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public GLCostCtr_Type GLCostCtr {
            get {
                return this.gLCostCtrField;
            }
            set {
                this.gLCostCtrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public ProdCode_Type ProdCode {
            get {
                return this.prodCodeField;
            }
            set {
                this.prodCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        /// <summary>
        /// Order 14 keeps the wildcard after Ver_2. Unmatched elements in the shared namespace are
        /// kept here on read and written back last.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=14)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
    
    /// <summary>
    /// Text wrapper for the FileMainWsId child at Order 0 of FileMainSrchRec_CType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FileMainWsId_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Text wrapper for the FileMainUsrId child at Order 1 of FileMainSrchRec_CType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FileMainUsrId_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Holds a DateTime, a value type, so Value is never null. A wrapper created but never assigned
    /// is written with DateTime's default value, and only a null reference to the wrapper leaves
    /// the element out.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FileMainDt_Type {
        
        private System.DateTime valueField;
        
        /// <summary>
        /// DataType date writes only the calendar part, as yyyy-MM-dd. A Value with a time of day
        /// loses that time on the wire and reads back as midnight, so the time must travel
        /// separately in FileMainTime.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Like FileMainDt_Type, its Value is a non-nullable DateTime. An unassigned wrapper therefore
    /// writes the default value's time of day, which is midnight.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FileMainTime_Type {
        
        private System.DateTime valueField;
        
        /// <summary>
        /// DataType time writes only the time of day, so a Value at 14:30:05 on any day is sent as
        /// that time alone. The date part of Value is not carried.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="time")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Text wrapper for the FieldDesc child. It is written at Order 4, just before the FieldOrigVal
    /// and FieldNewVal wrappers.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FieldDesc_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Text wrapper for FieldOrigVal at Order 5. It is placed immediately before FieldNewVal, so
    /// the two values appear in that order inside each record.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FieldOrigVal_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Text wrapper for FieldNewVal at Order 6. It is followed by BrCode and BrDesc in the record
    /// sequence.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FieldNewVal_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Wrapped FileMainSrch request. Its members run from InAcctId at Order 1 to Any at 12, with 8
    /// and 11 unused, and WCF writes them in that ascending order inside the wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="FileMainSrch", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class FileMainSrchRequest {
        
        /// <summary>
        /// Nullable like every named member of this contract. A member left null is still sent, but
        /// marked xsi:nil.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountId_CType InAcctId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CustId_Type CustId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AcctId_Type ACHId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public StartDt_Type StartDt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public EndDt_Type EndDt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public BrCode_Type BrCode;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Custom_CType Custom;

        /// <summary>
        /// GLCostCtr follows Custom directly even though its Order is 9 rather than 8, because only
        /// relative order decides placement.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public GLCostCtr_Type GLCostCtr;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public GLProdCode_Type GLProdCode;

        /// <summary>
        /// The wildcard is last at Order 12. Extra body elements in the shared namespace are
        /// captured here on read.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 12)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Carries the same InAcctId through BrCode members at Orders 1 to 6 as the request. The
    /// FileMainSrchRec array then takes Order 7, so Custom, GLCostCtr, GLProdCode and Any each sit
    /// one step later than in the request (8, 10, 11, 13).
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="FileMainSrchResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class FileMainSrchResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountId_CType InAcctId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CustId_Type CustId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AcctId_Type ACHId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public StartDt_Type StartDt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public EndDt_Type EndDt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public BrCode_Type BrCode;
        
        /// <summary>
        /// Written as a FileMainSrchRecArray container with one FileMainSrchRec child per non-null
        /// entry. A null array yields a nil container and an empty array an empty one.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("FileMainSrchRec", IsNullable=false)]
        public FileMainSrchRec_CType[] FileMainSrchRecArray;

        /// <summary>
        /// Custom at Order 8 comes after the record array. It is a single body-level element,
        /// separate from each record's own CustomFileMainSrchRec.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 8)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Custom_CType Custom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public GLCostCtr_Type GLCostCtr;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=11)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public GLProdCode_Type GLProdCode;

        /// <summary>
        /// Order 13 places the wildcard after GLProdCode. Unmatched elements in the shared
        /// namespace land here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 13)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// Wrapped ACHTrnAddeSrch request with only Custom, ACHAddeFormatType and Any, at Orders 2, 4
    /// and 6. WCF sorts by these numbers, so Custom is written first and Any last.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ACHTrnAddeSrch", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class ACHTrnAddeSrchRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Nullable, so omitting a format still sends an ACHAddeFormatType element marked xsi:nil
        /// rather than dropping it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ACHAddeFormatType_Type ACHAddeFormatType;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// Wrapped ACHTrnAddeSrchResponse body. ACHTrnId comes first at Order 1, then the addenda
    /// array, Custom, ACHAddeFormatType and Any at 2, 3, 5 and 7.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ACHTrnAddeSrchResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class ACHTrnAddeSrchResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ACHTrnId_Type ACHTrnId;
        
        /// <summary>
        /// Each non-null entry becomes an ACHAddendaInfoRec element inside an ACHAddendaArray
        /// container. A null array is sent as a nil container.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ACHAddendaInfoRec", IsNullable=false)]
        public ACHAddendaInfoRec_CType[] ACHAddendaArray;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// ACHAddeFormatType appears here at Order 5, after the addenda array and Custom. The same
        /// type is also sent in the request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ACHAddeFormatType_Type ACHAddeFormatType;

        /// <summary>
        /// Order 7 keeps the wildcard last. Extra body elements in the shared namespace are kept
        /// here on read and written back as given.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
