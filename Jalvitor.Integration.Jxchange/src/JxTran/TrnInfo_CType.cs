/*
 * Defines the classes that XmlSerializer uses to turn one transaction record, and several of the
 * small value types it holds, into XML and back. TrnInfo_CType has one property per child element.
 * The serializer visits them by their Order values, writes each non-null one as a child element,
 * and on reading fills them back in. Elements in the service namespace that no property claims are
 * collected in Any. The wrapper classes share one shape: two optional string attributes plus a
 * text value, and the value's CLR type (string, int or decimal) decides how that text is formatted
 * and parsed. No member holds logic, so all checking falls to the serializer and to whoever
 * receives the XML.
 */
using System.Xml.Serialization;
namespace Jalvitor.Integration.Jxchange.JxTran {
    /// <summary>
    /// Maps one transaction record to the service's XML type. Element order comes from the Order
    /// values below, so they follow the schema sequence.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TrnInfo_CType {
        
        /// <summary>
        /// Every reference-typed backing field starts null. XmlSerializer omits a null element
        /// member, so a property that is never assigned adds nothing to the output rather than
        /// writing an empty element.
        /// </summary>
        private Amt_Type amtField;
        
        private TrnCodeCode_Type trnCodeCodeField;
        
        private EftType_Type eftTypeField;
        
        private EffDt_Type effDtField;
        
        private SrcCode_Type srcCodeField;
        
        private BatchNum_Type batchNumField;
        
        private ChkNum_Type chkNumField;
        
        private DrCr_Type drCrField;
        
        /// <summary>
        /// The setter stores the caller's array reference. Changing that array after assignment but
        /// before serializing changes what gets written.
        /// </summary>
        private RmkInfo_CType[] trnDescArrayField;
        
        private RefDescCode_Type refDescCodeField;
        
        private OffCode_Type offCodeField;
        
        private BrCode_Type brCodeField;
        
        private GLCostCtr_Type gLCostCtrField;
        
        private GLProdCode_Type gLProdCodeField;
        
        private GLInterfaceCode_Type gLInterfaceCodeField;
        
        private RunNum_Type runNumField;
        
        private RtNum_Type rtNumField;
        
        private FltSchedCode_Type fltSchedCodeField;
        
        private FltDays_Type fltDaysField;
        
        private ImgNum_Type imgNumField;
        
        private MemoPostOnly_Type memoPostOnlyField;
        
        private ColBalAmt_Type colBalAmtField;
        
        private AvlBalAmt_Type avlBalAmtField;
        
        private LdgrBalAmt_Type ldgrBalAmtField;
        
        private SrcFundsCode_Type srcFundsCodeField;
        
        private Ver_1_CType ver_1Field;
        
        private ChkDlvryMthd_Type chkDlvryMthdField;
        
        private Ver_2_CType ver_2Field;
        
        private MemoPostHldOvr_Type memoPostHldOvrField;
        
        private Ver_3_CType ver_3Field;
        
        private EFTTrnId_Type eFTTrnIdField;
        
        private TrnAcptTimeDt_Type trnAcptTimeDtField;
        
        private Ver_4_CType ver_4Field;
        
        private LnSvcTrnCode_Type lnSvcTrnCodeField;
        
        private Ver_5_CType ver_5Field;
        
        /// <summary>
        /// Stays null on a new instance. During reading the serializer fills it only with elements
        /// it could not match to a named member.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// XmlSerializer needs an Order value on every element member of a type once any member has
        /// one, and each value must be unique. A new member needs its own number, and the members
        /// after it are renumbered to keep the schema sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Amt_Type Amt {
            // Every getter and setter in this class reads or writes its backing field directly,
            // with no checks. A value is serialized exactly as it was set, and a value read back
            // is exactly what the serializer placed there.
            get { return this.amtField; }
            set {
                this.amtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TrnCodeCode_Type TrnCodeCode {
            get { return this.trnCodeCodeField; }
            set {
                this.trnCodeCodeField = value;
            }
        }
        
        /// <summary>
        /// Assigning any EftType_Type instance writes an EftType element, even one whose members
        /// are all null. In that case the element is empty. Leaving this property null is the only
        /// way to keep the element out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public EftType_Type EftType {
            get { return this.eftTypeField; }
            set {
                this.eftTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public EffDt_Type EffDt {
            get { return this.effDtField; }
            set {
                this.effDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public SrcCode_Type SrcCode {
            get { return this.srcCodeField; }
            set {
                this.srcCodeField = value;
            }
        }
        
        /// <summary>
        /// Setting this to null is the only way to leave BatchNum out of the XML. Once an instance
        /// is assigned, its int text is always written, so new BatchNum_Type() produces an element
        /// containing "0".
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public BatchNum_Type BatchNum {
            get { return this.batchNumField; }
            set {
                this.batchNumField = value;
            }
        }
        
        /// <summary>
        /// Put a check number like "000123" here and it stays "000123". Stored in an int-valued
        /// wrapper such as BatchNum_Type, the same digits would be written as "123".
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ChkNum_Type ChkNum {
            get { return this.chkNumField; }
            set {
                this.chkNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public DrCr_Type DrCr {
            get { return this.drCrField; }
            set {
                this.drCrField = value;
            }
        }
        
        /// <summary>
        /// Written as a wrapper element holding repeated RmkInfo children rather than as repeated
        /// TrnDesc elements. An empty array and a null array are not treated the same by
        /// XmlSerializer: an empty array can still produce an empty wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=8)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RmkInfo")]
        public RmkInfo_CType[] TrnDescArray {
            // No name is given on XmlArray, so the wrapper element takes the member name. An array
            // of three RmkInfo_CType items is written as one TrnDescArray element holding three
            // RmkInfo children, in array order.
            get { return this.trnDescArrayField; }
            set {
                this.trnDescArrayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public RefDescCode_Type RefDescCode {
            get { return this.refDescCodeField; }
            set {
                this.refDescCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public OffCode_Type OffCode {
            get { return this.offCodeField; }
            set {
                this.offCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public BrCode_Type BrCode {
            get { return this.brCodeField; }
            set {
                this.brCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public GLCostCtr_Type GLCostCtr {
            get { return this.gLCostCtrField; }
            set {
                this.gLCostCtrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public GLProdCode_Type GLProdCode {
            get { return this.gLProdCodeField; }
            set {
                this.gLProdCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public GLInterfaceCode_Type GLInterfaceCode {
            get { return this.gLInterfaceCodeField; }
            set {
                this.gLInterfaceCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public RunNum_Type RunNum {
            get { return this.runNumField; }
            set {
                this.runNumField = value;
            }
        }
        
        /// <summary>
        /// RunNum at Order 15 and RtNum at Order 16 both wrap int values. When either one is
        /// assigned, its element always carries digits.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public RtNum_Type RtNum {
            get { return this.rtNumField; }
            set {
                this.rtNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public FltSchedCode_Type FltSchedCode {
            get { return this.fltSchedCodeField; }
            set {
                this.fltSchedCodeField = value;
            }
        }
        
        /// <summary>
        /// FltSchedCode and FltDays are separate properties with no link between them. Setting one
        /// has no effect on whether the other is written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public FltDays_Type FltDays {
            get { return this.fltDaysField; }
            set {
                this.fltDaysField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public ImgNum_Type ImgNum {
            get { return this.imgNumField; }
            set {
                this.imgNumField = value;
            }
        }
        
        /// <summary>
        /// The MemoPostOnly_Type wrapper has no JHANull attribute, so this element cannot be
        /// flagged null in the way the other wrappers can. Leaving this property null is the only
        /// way to mark it absent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public MemoPostOnly_Type MemoPostOnly {
            get { return this.memoPostOnlyField; }
            set {
                this.memoPostOnlyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public ColBalAmt_Type ColBalAmt {
            get { return this.colBalAmtField; }
            set {
                this.colBalAmtField = value;
            }
        }
        
        /// <summary>
        /// The three balance properties, at Orders 21 to 23, are independent objects. Nothing in
        /// this class keeps the collected, available and ledger amounts consistent with each other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public AvlBalAmt_Type AvlBalAmt {
            get { return this.avlBalAmtField; }
            set {
                this.avlBalAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public LdgrBalAmt_Type LdgrBalAmt {
            get { return this.ldgrBalAmtField; }
            set {
                this.ldgrBalAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public SrcFundsCode_Type SrcFundsCode {
            get { return this.srcFundsCodeField; }
            set {
                this.srcFundsCodeField = value;
            }
        }
        
        /// <summary>
        /// The Ver_n members sit between groups of fields so that the sequence matches the schema.
        /// Moving a field across one of them changes where it appears in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public Ver_1_CType Ver_1 {
            get { return this.ver_1Field; }
            set {
                this.ver_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public ChkDlvryMthd_Type ChkDlvryMthd {
            // ChkDlvryMthd is placed between Ver_1 and Ver_2 by Orders 26 and 27. Giving it a
            // number past 27 would move it after Ver_2 in the output.
            get { return this.chkDlvryMthdField; }
            set {
                this.chkDlvryMthdField = value;
            }
        }
        
        /// <summary>
        /// Same rule as Ver_1: MemoPostHldOvr, placed after this, belongs to a later schema group
        /// than ChkDlvryMthd.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public Ver_2_CType Ver_2 {
            get { return this.ver_2Field; }
            set {
                this.ver_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public MemoPostHldOvr_Type MemoPostHldOvr {
            get { return this.memoPostHldOvrField; }
            set {
                this.memoPostHldOvrField = value;
            }
        }
        
        /// <summary>
        /// EFTTrnId and TrnAcptTimeDt come after this member.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public Ver_3_CType Ver_3 {
            get { return this.ver_3Field; }
            set {
                this.ver_3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public EFTTrnId_Type EFTTrnId {
            // Orders 30 and 31 keep EFTTrnId ahead of TrnAcptTimeDt. Swapping those numbers swaps
            // the two elements in the XML.
            get { return this.eFTTrnIdField; }
            set {
                this.eFTTrnIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public TrnAcptTimeDt_Type TrnAcptTimeDt {
            get { return this.trnAcptTimeDtField; }
            set {
                this.trnAcptTimeDtField = value;
            }
        }
        
        /// <summary>
        /// LnSvcTrnCode comes after this member.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public Ver_4_CType Ver_4 {
            get { return this.ver_4Field; }
            set {
                this.ver_4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public LnSvcTrnCode_Type LnSvcTrnCode {
            // LnSvcTrnCode at Order 33 falls between Ver_4 and Ver_5. A member added to this group
            // needs a number in that gap, so Ver_5 and Any move up by one.
            get { return this.lnSvcTrnCodeField; }
            set {
                this.lnSvcTrnCodeField = value;
            }
        }
        
        /// <summary>
        /// This is the last named member. Only the Any catch-all may follow it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public Ver_5_CType Ver_5 {
            get { return this.ver_5Field; }
            set {
                this.ver_5Field = value;
            }
        }
        
        /// <summary>
        /// Gathers elements in the service namespace that match no member above. It stays last
        /// (Order 35), so a new named member goes before it and this number moves up.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=35)]
        public System.Xml.XmlElement[] Any {
            // Elements a caller puts in this array are written after Ver_5 exactly as they are. If
            // one has the same name as a named member, that name appears twice in the output.
            // Elements in any other namespace are not gathered here when reading.
            get { return this.anyField; }
            set {
                this.anyField = value;
            }
        }
    }

    /// <summary>
    /// Code value carried as element text. JHANull and Rstr are written as attributes, the null
    /// marker and the restriction flag. A null string is left out rather than written as an empty
    /// attribute.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EftType_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// The string backing field starts null, so a new instance writes no text until Value is
        /// assigned.
        /// </summary>
        private string valueField;

        /// <summary>
        /// Null marker. It is sent as an attribute next to the value text, so a field can be
        /// flagged null while its element is still present.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <summary>
        /// Restriction flag, carried the same way as JHANull.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// XmlText places the value as the element's character content instead of a child element.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // Characters such as & and < are escaped when written and unescaped when read, so
            // Value always holds the plain text and never the escaped form.
            get { return this.valueField; }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Same two-attribute, string-text layout as EftType_Type. Because it is a separate class, its
    /// instances cannot be assigned to EftType or any other wrapper-typed property.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SrcCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// If Value is null but JHANull or Rstr is set, the element is still written with those
        /// attributes and no text content.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Unlike the string-valued wrappers, Value is an int here. It has no null state and defaults
    /// to 0, so an unset batch number still reads as 0. Use JHANull to show that it is absent.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BatchNum_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// The int backing field defaults to 0 instead of null, and that is why an assigned wrapper
        /// can never omit its text.
        /// </summary>
        private int valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// An int renders as plain digits. For example, 42 becomes "42", and leading zeros are not
        /// kept.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            // On read, the text is parsed as an int, which allows only an optional sign and
            // digits. "0042" becomes 42, while "12a" or "4.0" makes deserialization fail.
            get { return this.valueField; }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// The check number is kept as a string, so leading zeros and non-digit characters pass through
    /// unchanged.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ChkNum_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// The setter applies no length or character checks. Whatever string is assigned, including
        /// spaces or letters, is written as the element text.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Same attribute-and-string layout as EftType_Type. The class does not limit Value to any
    /// fixed set of codes, so any string assigned is sent.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DrCr_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Same string wrapper layout. A value made only of digits keeps its exact text, because
    /// nothing here converts it to a number.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RefDescCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Being a string, a branch code such as "007" keeps its leading zeros, unlike the int-valued
    /// RunNum_Type and RtNum_Type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BrCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// JHANull and Rstr are independent of each other and of Value. Setting both writes both
    /// attributes on the same element, and setting neither writes only the text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class GLCostCtr_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Copying between wrapper classes with matching layouts means copying Value, JHANull and Rstr
    /// one at a time. The compiler treats each class as a distinct type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class GLProdCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// An element can carry only a JHANull attribute when Value is left null. The null flag can
    /// therefore be sent while the element itself stays present.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class GLInterfaceCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Same layout with an int Value: unset means 0, not absent.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RunNum_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// An int default of 0, so a new instance writes "0" once it is assigned to
        /// TrnInfo_CType.RunNum.
        /// </summary>
        private int valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// Reading "007" gives 7, and writing it back gives "7". The original text does not survive
        /// a round trip. The setter also accepts negative numbers, so -5 is written as "-5".
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get { return this.valueField; }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// The routing number is held as an int. Any leading zero is dropped when written, so 012345678
    /// becomes "12345678".
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RtNum_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Starts at 0. An instance assigned to TrnInfo_CType.RtNum without setting Value writes
        /// "0" as the routing text.
        /// </summary>
        private int valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// Cannot hold values beyond Int32.MaxValue (2147483647).
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            // Any value of up to nine digits fits, because 999999999 is below the limit. On read,
            // text such as "2147483648" overflows and makes deserialization fail instead of
            // wrapping around.
            get { return this.valueField; }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// String-valued like FltDays_Type's neighbours in TrnInfo_CType, except FltDays. A schedule
    /// code keeps its exact text, including leading zeros.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FltSchedCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// An int day count with a default of 0. A zero is written the same whether it was set or never
    /// assigned.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FltDays_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Defaults to 0, and the setter accepts any int, so a negative count such as -3 is written
        /// as "-3" without complaint.
        /// </summary>
        private int valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// On read, non-numeric text fails deserialization, while "05" parses to 5 and is written
        /// back as "5".
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get { return this.valueField; }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// The image number is a string, so its formatting is kept exactly.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ImgNum_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// Characters in Value are escaped on write in the same way as the other string wrappers,
        /// with no trimming or padding applied.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Only text content here, with no JHANull or Rstr attributes, unlike the other wrappers in
    /// this file.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MemoPostOnly_Type {
        
        /// <summary>
        /// Starts null. An assigned MemoPostOnly_Type with no Value writes an empty MemoPostOnly
        /// element.
        /// </summary>
        private string valueField;

        /// <summary>
        /// With no attribute members, a JHANull or Rstr attribute on an incoming MemoPostOnly
        /// element has nowhere to go and is not kept on the object.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Balance wrapper using decimal to avoid binary rounding of money. It has no null state, so an
    /// unset value is 0.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ColBalAmt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Decimal stores base-10 digits exactly, so 0.10m plus 0.20m is exactly 0.30m, with no
        /// binary rounding error.
        /// </summary>
        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// A decimal keeps its scale when written: 10.50m becomes "10.50", while 10.5m becomes
        /// "10.5".
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            // The value is formatted with invariant rules: -1234.5m is written as "-1234.5", with
            // a period and no group separator under any culture. On read, "1,234.50" or exponent
            // text like "1.2E3" makes deserialization fail.
            get { return this.valueField; }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Same decimal layout as ColBalAmt. An unset value is 0, so a real zero balance cannot be told
    /// apart without JHANull.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AvlBalAmt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Defaults to 0m, so an assigned AvlBalAmt_Type whose Value was never set writes "0".
        /// </summary>
        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// Decimal keeps about 28 to 29 significant digits. Reading text outside decimal's range,
        /// roughly 7.9 times ten to the 28th, makes deserialization fail.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get { return this.valueField; }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Same decimal layout as the other balance types, with the same default of 0.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LdgrBalAmt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Defaults to 0m, like the other balance fields.
        /// </summary>
        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            // Setting this ledger amount leaves the collected and available amounts unchanged.
            // Each balance wrapper is a separate object with its own Value.
            get { return this.valueField; }
            set {
                this.valueField = value;
            }
        }
    }
}
