/*
 * Defines the XML data shapes for an account balance inquiry and an ACH filter search. Each of the
 * four message contracts is one request or response, and its public fields become ordered child
 * elements of a single wrapper element. Those fields hold record classes: AcctBalHistRec_CType is
 * one balance-history entry, and ACHFltrSrchRec_CType nests an ACHFltrInfoRec_CType, which holds
 * an array of ACHFltrRec_CType. The record classes store each property in a private backing field
 * through a setter. The leaf types shown wrap a single decimal or string as element text, some
 * with JHANull and Rstr attributes. No state is shared between instances, and nothing here
 * validates or compares the values it stores.
 */
using System.Diagnostics;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <summary>
    /// Wraps one decimal amount as the text of whatever element refers to it; the element name
    /// comes from the referring member, while XmlType places the type in the shared schema
    /// namespace used by every type here.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SweepAvlDrAmt_Type {
        
        /// <summary>
        /// Stays at the decimal default of 0 until the setter runs, so an instance created without
        /// assigning Value carries zero rather than an absent amount.
        /// </summary>
        private decimal valueField;
        
        /// <summary>
        /// XmlText writes the decimal as the element's own text with no child element; decimal
        /// keeps its scale, so 125.50m is written as "125.50", not "125.5".
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            // Makes the debugger step over this setter instead of into it; it has no effect at run
            // time.
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Same single-decimal text shape as SweepAvlDrAmt_Type, but as a separate type, so each amount
    /// gets its own schema type name in the shared namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SweepAvlCrAmt_Type {
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Another single-decimal text wrapper; an unassigned instance again serializes its amount as
    /// 0.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class InvestAcctDrAmt_Type {
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Single-decimal text wrapper like the three above; only the type name differs.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class InvestAcctCrAmt_Type {
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// One entry of a balance history, written as an AcctBalHistRec item inside
    /// AcctBalInqResponse.x_AcctBalHistArray; its properties become child elements in ascending
    /// Order from 0 to 11.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctBalHistRec_CType {
        
        /// <summary>
        /// Every reference field starts null; an XmlElement member without IsNullable that is null
        /// is left out of the XML, so unassigned parts of a history entry produce no element.
        /// </summary>
        private PostDt_Type postDtField;
        
        private CurBal_Type curBalField;
        
        private ColBal_Type colBalField;
        
        private AvlBal_Type avlBalField;
        
        private TrnCodeCode_Type trnCodeCodeField;
        
        private TrnCodeDesc_Type trnCodeDescField;
        
        private SrcCodeDesc_Type srcCodeDescField;
        
        private IntRate_Type intRateField;
        
        private AccrInt_Type accrIntField;
        
        private Custom_CType customAcctBalHistRecField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Once one member carries an Order, XmlSerializer requires it on every serialized member
        /// of the class, so a new property needs its own Order value placed before Any.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PostDt_Type PostDt {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.postDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public CurBal_Type CurBal {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.curBalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ColBal_Type ColBal {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.colBalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public AvlBal_Type AvlBal {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.avlBalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public TrnCodeCode_Type TrnCodeCode {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.trnCodeCodeField = value;
            }
        }

        /// <summary>
        /// TrnCodeDesc sits between the transaction code at Order 4 and the source description at
        /// Order 6; moving its number changes where the element appears in the sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public TrnCodeDesc_Type TrnCodeDesc {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.trnCodeDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public SrcCodeDesc_Type SrcCodeDesc {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.srcCodeDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public IntRate_Type IntRate {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.intRateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public AccrInt_Type AccrInt {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.accrIntField = value;
            }
        }
        
        /// <summary>
        /// The property name, not the type name, sets the element name, so this custom block is
        /// written as CustomAcctBalHistRec even though its type is the shared Custom_CType.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Custom_CType CustomAcctBalHistRec {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.customAcctBalHistRecField = value;
            }
        }
        
        /// <summary>
        /// Ver_1 comes after all named data elements and directly before the open-ended Any slot.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public Ver_1_CType Ver_1 {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// On read, elements in the shared namespace that match no named member are gathered here;
        /// on write, each XmlElement in the array is emitted unchanged, and Order 11 keeps them
        /// last.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=11)]
        public System.Xml.XmlElement[] Any {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.anyField = value;
            }
        }
    }

    /// <summary>
    /// IsWrapped puts all body members inside one AcctBalInq element in the shared namespace; only
    /// the relative order of the Order values 2, 3, 5, 7 and 9 matters, and the gaps produce no
    /// placeholder elements.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="AcctBalInq", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class AcctBalInqRequest {
        
        /// <summary>
        /// With IsNullable=true, a null BalType is written as an empty element marked
        /// xsi:nil="true" instead of being left out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public BalType_Type BalType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Serialized as an IncXtendElemArray wrapper element with one IncXtendElemInfo child per
        /// entry; because the array is nullable, a null array still emits the wrapper as nil.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("IncXtendElemInfo")]
        public IncXtendElemInfo_CType[] IncXtendElemArray;
        
        /// <summary>
        /// AvlBalCalcCode follows IncXtendElemArray in the body; the same name reappears later in
        /// the response at Order 11.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AvlBalCalcCode_Type AvlBalCalcCode;
        
        /// <summary>
        /// Catch-all for body elements in the shared namespace that match no named field; Order 9
        /// keeps it after every named member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// Wrapped in one AcctBalInqResponse element; InAcctId at Order 1 comes first, and BalType and
    /// AvlBalCalcCode use the same element names as in the request.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="AcctBalInqResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class AcctBalInqResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountId_CType InAcctId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public BalType_Type BalType;
        
        /// <summary>
        /// The three balance elements follow the order CurBal, AvlBal, ColBal, which differs from
        /// the CurBal, ColBal, AvlBal order used inside AcctBalHistRec_CType.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CurBal_Type CurBal;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AvlBal_Type AvlBal;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ColBal_Type ColBal;
        
        /// <summary>
        /// Holds the single balance record; its type is declared outside this file.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AcctBalInqRec_CType AcctBalInqRec;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Unlike its sibling fields, this member has no nullable XmlElement or XmlArray setting,
        /// so a null array is left out rather than written as nil; each entry becomes an
        /// AcctBalHistRec element, and null entries are skipped because item IsNullable is false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AcctBalHistRec", IsNullable=false)]
        public AcctBalHistRec_CType[] x_AcctBalHistArray;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=11)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AvlBalCalcCode_Type AvlBalCalcCode;
        
        /// <summary>
        /// Order 13 keeps unmatched extension elements after every named member of the response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=13)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// A string code with two optional XML attributes; the attributes take no Order because only
    /// elements are sequenced.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHCompAlwType_Type {
        
        /// <summary>
        /// All three fields start null; a null attribute is not written, so JHANull and Rstr appear
        /// only after their setters store a value.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// Value becomes the element's text; while it is null, the element has no text content.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// The top record of an ACH filter search result: one ACHFltrInfoRec, then Custom, Ver_1 and
    /// Any, in Order 0 to 3.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHFltrSrchRec_CType {
        
        private ACHFltrInfoRec_CType aCHFltrInfoRecField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ACHFltrInfoRec_CType ACHFltrInfoRec {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.aCHFltrInfoRecField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Custom_CType Custom {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.customField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ver_1_CType Ver_1 {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.ver_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public System.Xml.XmlElement[] Any {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.anyField = value;
            }
        }
    }

    /// <summary>
    /// Groups two allow-setting codes with the list of individual filter entries; the children are
    /// written in Order 0 to 5, with the array in the middle.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHFltrInfoRec_CType {
        
        private ACHAlwTrnType_Type aCHAlwTrnTypeField;
        
        private AlwPosPayType_Type alwPosPayTypeField;
        
        /// <summary>
        /// Holds the filter entries that ACHFltrArray serializes; it stays null until assigned, and
        /// nothing here limits its length.
        /// </summary>
        private ACHFltrRec_CType[] aCHFltrArrayField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ACHAlwTrnType_Type ACHAlwTrnType {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.aCHAlwTrnTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AlwPosPayType_Type AlwPosPayType {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.alwPosPayTypeField = value;
            }
        }
        
        /// <summary>
        /// XmlArray makes an ACHFltrArray wrapper with one ACHFltrRec child per entry; null entries
        /// are skipped because item IsNullable is false, and a null array is left out.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ACHFltrRec", IsNullable=false)]
        public ACHFltrRec_CType[] ACHFltrArray {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.aCHFltrArrayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Custom_CType Custom {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.customField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Ver_1_CType Ver_1 {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.ver_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public System.Xml.XmlElement[] Any {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.anyField = value;
            }
        }
    }

    /// <summary>
    /// String code with the same JHANull and Rstr attribute shape as ACHCompAlwType_Type; it is
    /// used both on the info record and on each filter entry.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHAlwTrnType_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// Written as the element text; the attributes above are independent of this value and can
        /// be set on their own.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Another attribute-carrying string code; only the type name separates it from
    /// ACHAlwTrnType_Type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AlwPosPayType_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// One ACH filter entry: company identity, entry class, an amount range, an expiry, a status
    /// and an allow type. Its children are written in Order 0 to 13.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHFltrRec_CType {
        
        private ACHAlwTrnType_Type aCHAlwTrnTypeField;
        
        private ACHCompId_Type aCHCompIdField;
        
        private ACHCompName_Type aCHCompNameField;
        
        private ACHStdEntryClass_Type aCHStdEntryClassField;
        
        /// <summary>
        /// LowAmt and HighAmt are stored exactly as assigned; no code here compares them, so any
        /// range check happens outside this class.
        /// </summary>
        private LowAmt_Type lowAmtField;
        
        private HighAmt_Type highAmtField;
        
        private ExpDt_Type expDtField;
        
        private ACHFltrStatType_Type aCHFltrStatTypeField;
        
        private ACHCompAlwType_Type aCHCompAlwTypeField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private ACHCompFltrId_Type aCHCompFltrIdField;
        
        private Ver_2_CType ver_2Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ACHAlwTrnType_Type ACHAlwTrnType {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.aCHAlwTrnTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ACHCompId_Type ACHCompId {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.aCHCompIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ACHCompName_Type ACHCompName {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.aCHCompNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ACHStdEntryClass_Type ACHStdEntryClass {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.aCHStdEntryClassField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public LowAmt_Type LowAmt {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.lowAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public HighAmt_Type HighAmt {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.highAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ExpDt_Type ExpDt {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.expDtField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public ACHFltrStatType_Type ACHFltrStatType {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.aCHFltrStatTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ACHCompAlwType_Type ACHCompAlwType {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.aCHCompAlwTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Custom_CType Custom {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.customField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public Ver_1_CType Ver_1 {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// ACHCompFltrId at Order 11 is written after Ver_1 and before Ver_2, so its element
        /// follows the Ver_1 block rather than sitting with the other identifiers at the top.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public ACHCompFltrId_Type ACHCompFltrId {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.aCHCompFltrIdField = value;
            }
        }
        
        /// <summary>
        /// Ver_2 is the last named element, directly before Any, and follows ACHCompFltrId in the
        /// sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public Ver_2_CType Ver_2 {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.ver_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=13)]
        public System.Xml.XmlElement[] Any {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.anyField = value;
            }
        }
    }

    /// <summary>
    /// Status code for a filter entry, with the same attribute-plus-text shape as the other code
    /// types.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHFltrStatType_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// A plain string text wrapper with no attributes, unlike the other string code types here.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHCompFltrId_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Wrapped in one ACHFltrSrch element; the criteria are written in Order 2 to 7, then Any at
    /// Order 9.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ACHFltrSrch", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class ACHFltrSrchRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ACHCompName_Type ACHCompName;
        
        /// <summary>
        /// LowAmt and HighAmt are separate nullable elements, so either bound can be sent as nil on
        /// its own.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LowAmt_Type LowAmt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public HighAmt_Type HighAmt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ACHCompAlwType_Type ACHCompAlwType;
        
        /// <summary>
        /// ActIntent is the last named criterion before Custom; the response echoes it and adds
        /// ActIntentKey after it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ActIntent_Type ActIntent;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// Wrapped in ACHFltrSrchResponse; AccountId at Order 1 leads, and the request's criteria come
    /// back under the same element names before the result record.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ACHFltrSrchResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class ACHFltrSrchResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountId_CType AccountId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ACHCompName_Type ACHCompName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LowAmt_Type LowAmt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public HighAmt_Type HighAmt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ACHCompAlwType_Type ACHCompAlwType;
        
        /// <summary>
        /// The single search-result record, whose nested ACHFltrArray carries the matching filter
        /// entries.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ACHFltrSrchRec_CType ACHFltrSrchRec;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ActIntent_Type ActIntent;
        
        /// <summary>
        /// ActIntentKey follows ActIntent at Order 8 and has no counterpart in the request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ActIntentKey_Type ActIntentKey;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Order 11 keeps unmatched namespace elements after Custom at Order 9, so they are always
        /// the last body elements.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=11)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
