/*
 * Maps a stop-payment check search and a ping exchange onto XML for XmlSerializer-based messaging.
 * StopChkInfo_CType and the small value classes are property bags: their attributes fix element
 * names, sequence, attributes and text, and the serializer fills the backing fields on read and
 * reads the properties on write. The MessageContract classes name the wrapper element and the body
 * order for each request and response. No type here holds logic or shared state, so what gets sent
 * is decided entirely by which members a caller sets and by the attribute metadata. Captured
 * extras are limited to the one namespace used throughout, so elements from any other namespace
 * are not collected.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;

    /// <summary>
    /// Stop-payment detail record. Its element sequence is fixed by the Order values.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StopChkInfo_CType {
        
        /// <summary>
        /// Every backing field starts null, and a null element member is left out of the written
        /// XML, so a caller fills only the parts of the record it wants sent; after a read, a field
        /// stays null when its element was absent.
        /// </summary>
        private OffCode_Type offCodeField;
        
        private ExpDt_Type expDtField;
        
        private LowAmt_Type lowAmtField;
        
        private HighAmt_Type highAmtField;
        
        private ChkDt_Type chkDtField;
        
        private ChkNumStart_Type chkNumStartField;
        
        private ChkNumEnd_Type chkNumEndField;
        
        private StopChg_Type stopChgField;
        
        private PayeeName_Type payeeNameField;
        
        private ACHCompId_Type aCHCompIdField;
        
        private ACHStdEntryClass_Type aCHStdEntryClassField;
        
        private ACHDrCRAll_Type aCHDrCRAllField;
        
        /// <summary>
        /// After a read, this stays null when the message has no RmkArray element, while a wrapper
        /// with no RmkInfo children gives an empty array, so callers have to test for both cases.
        /// </summary>
        private RmkInfo_CType[] rmkArrayField;
        
        private Ver_1_CType ver_1Field;
        
        private HldEntireBal_Type hldEntireBalField;
        
        private Ver_2_CType ver_2Field;
        
        private StopNotCode_Type stopNotCodeField;
        
        private EffDt_Type effDtField;
        
        private Ver_3_CType ver_3Field;
        
        private RelAcctId_Type relAcctIdField;
        
        private RelAcctType_Type relAcctTypeField;
        
        private PostAdvCode_Type postAdvCodeField;
        
        private Ver_4_CType ver_4Field;
        
        private AvlBalEffDt_Type avlBalEffDtField;
        
        private Ver_5_CType ver_5Field;
        
        /// <summary>
        /// Follows the same null-versus-empty rule as rmkArrayField, since both are wrapped arrays.
        /// </summary>
        private ApprvOffInfoRec_CType[] apprvOffInfoArrayField;
        
        private Ver_6_CType ver_6Field;

        /// <summary>
        /// Holds captured elements in the order they appeared; when it is set before a write, those
        /// elements are emitted as they stand, after every named member.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// XmlSerializer writes and expects the elements in these Order values, and once any member
        /// sets Order every serialized member must set one, so a new member needs its own distinct
        /// Order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public OffCode_Type OffCode {
            get {
                return this.offCodeField;
            }
            set {
                // The setter performs no check, so assigning null removes the element from the
                // next write; the serializer also goes through this setter when it fills the
                // record on read.
                this.offCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ExpDt_Type ExpDt {
            get {
                return this.expDtField;
            }
            set {
                this.expDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public LowAmt_Type LowAmt {
            get {
                return this.lowAmtField;
            }
            set {
                this.lowAmtField = value;
            }
        }
        
        /// <summary>
        /// LowAmt and HighAmt are stored exactly as given, and nothing here checks that the low
        /// amount does not exceed the high one, so a caller that needs that rule must apply it
        /// before setting them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public HighAmt_Type HighAmt {
            get {
                return this.highAmtField;
            }
            set {
                this.highAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ChkDt_Type ChkDt {
            get {
                return this.chkDtField;
            }
            set {
                this.chkDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ChkNumStart_Type ChkNumStart {
            get {
                return this.chkNumStartField;
            }
            set {
                this.chkNumStartField = value;
            }
        }
        
        /// <summary>
        /// As with the amounts, the two check-number bounds are independent elements, and either
        /// may be set alone, in which case only that element is written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ChkNumEnd_Type ChkNumEnd {
            get {
                return this.chkNumEndField;
            }
            set {
                this.chkNumEndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public StopChg_Type StopChg {
            get {
                return this.stopChgField;
            }
            set {
                this.stopChgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public PayeeName_Type PayeeName {
            get {
                return this.payeeNameField;
            }
            set {
                this.payeeNameField = value;
            }
        }
        
        /// <summary>
        /// ACHCompId, ACHStdEntryClass and ACHDrCRAll take consecutive Order values 9 to 11, so
        /// whenever they are set they appear together in that sequence, just ahead of RmkArray.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public ACHCompId_Type ACHCompId {
            get {
                return this.aCHCompIdField;
            }
            set {
                this.aCHCompIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public ACHStdEntryClass_Type ACHStdEntryClass {
            get {
                return this.aCHStdEntryClassField;
            }
            set {
                this.aCHStdEntryClassField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public ACHDrCRAll_Type ACHDrCRAll {
            get {
                return this.aCHDrCRAllField;
            }
            set {
                this.aCHDrCRAllField = value;
            }
        }
        
        /// <summary>
        /// The RmkArray wrapper holds one RmkInfo element per entry; an empty array still writes
        /// the wrapper, while a null array writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=12)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RmkInfo")]
        public RmkInfo_CType[] RmkArray {
            // Returns the stored array itself rather than a copy, so a caller that changes its
            // entries changes what the next write produces.
            get {
                return this.rmkArrayField;
            }
            set {
                this.rmkArrayField = value;
            }
        }

        /// <summary>
        /// Each Ver_n element marks where later additions begin, so members added after it must
        /// take Order values above it and the earlier Order numbers must stay as they are.
        /// </summary>
        [XmlElement(Order = 13)]
        public Ver_1_CType Ver_1
        {
            get { return this.ver_1Field; }
            set { this.ver_1Field = value; }
        }

        /// <summary>
        /// HldEntireBal takes Order 14, the slot just after Ver_1. Each element is optional on its
        /// own, so a message can carry HldEntireBal without the Ver_1 marker and still be read.
        /// </summary>
        [XmlElement(Order = 14)]
        public HldEntireBal_Type HldEntireBal
        {
            get { return this.hldEntireBalField; }
            set { this.hldEntireBalField = value; }
        }

        /// <summary>
        /// Ver_2 ends the group that follows Ver_1; StopNotCode and EffDt begin the next range of
        /// Order values.
        /// </summary>
        [XmlElement(Order = 15)]
        public Ver_2_CType Ver_2
        {
            get { return this.ver_2Field; }
            set { this.ver_2Field = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public StopNotCode_Type StopNotCode {
            get {
                return this.stopNotCodeField;
            }
            set {
                this.stopNotCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public EffDt_Type EffDt {
            get {
                return this.effDtField;
            }
            set {
                this.effDtField = value;
            }
        }

        [XmlElement(Order = 18)]
        public Ver_3_CType Ver_3
        {
            get { return this.ver_3Field; }
            set { this.ver_3Field = value; }
        }
        
        /// <summary>
        /// RelAcctId and RelAcctType are separate optional elements at 19 and 20, so setting only
        /// one of them writes only that one.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public RelAcctId_Type RelAcctId {
            get {
                return this.relAcctIdField;
            }
            set {
                this.relAcctIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public RelAcctType_Type RelAcctType {
            get {
                return this.relAcctTypeField;
            }
            set {
                this.relAcctTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public PostAdvCode_Type PostAdvCode {
            get {
                return this.postAdvCodeField;
            }
            set {
                this.postAdvCodeField = value;
            }
        }

        [XmlElement(Order = 22)]
        public Ver_4_CType Ver_4
        {
            get { return this.ver_4Field; }
            set { this.ver_4Field = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public AvlBalEffDt_Type AvlBalEffDt {
            get {
                return this.avlBalEffDtField;
            }
            set {
                this.avlBalEffDtField = value;
            }
        }

        /// <summary>
        /// Ver_5 sits between AvlBalEffDt and the approving-officer array, so an element added to
        /// that group would need an Order value that fits between 23 and 25 without renumbering the
        /// others.
        /// </summary>
        [XmlElement(Order = 24)]
        public Ver_5_CType Ver_5
        {
            get { return this.ver_5Field; }
            set { this.ver_5Field = value; }
        }
        
        /// <summary>
        /// The array wraps each entry in an ApprvOffInfoRec element, and IsNullable=false means a
        /// null entry is left out rather than written as an xsi:nil element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=25)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ApprvOffInfoRec", IsNullable=false)]
        public ApprvOffInfoRec_CType[] ApprvOffInfoArray {
            // Because null entries are skipped on write, an array of three entries with one null
            // writes two ApprvOffInfoRec elements and reads back as an array of two.
            get {
                return this.apprvOffInfoArrayField;
            }
            set {
                this.apprvOffInfoArrayField = value;
            }
        }

        /// <summary>
        /// Ver_6 is the last named member, so any element in this namespace that follows it in a
        /// message is collected into Any instead of being bound to a property.
        /// </summary>
        [XmlElement(Order = 26)]
        public Ver_6_CType Ver_6
        {
            get { return this.ver_6Field; }
            set { this.ver_6Field = value; }
        }
        

        /// <summary>
        /// XmlAnyElement with Order=27 keeps any extra elements in this namespace that follow the
        /// known members, so a newer message can still be read; it stays last, since anything
        /// placed after it would never be reached.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=27)]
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
    /// Carries a date as element text, together with two optional string flags written as
    /// attributes; a null flag string leaves its attribute out.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ExpDt_Type {
        
        /// <summary>
        /// Null by default, which omits the attribute, so JHANull is written only when a caller
        /// sets it; this type does not interpret the string.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Being a value type, this field cannot hold null, so once an ExpDt_Type object exists its
        /// date is always written; to leave the date out, set the record's ExpDt property to null.
        /// </summary>
        private System.DateTime valueField;
        
        /// <summary>
        /// JHANull and Rstr are written as attributes on the same element, while Value becomes its
        /// text content.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// DataType="date" writes only the calendar date, so a time of day or time zone in the
        /// DateTime is dropped; a missing value serializes as DateTime's default date.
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
    /// Has the same shape as ExpDt_Type: the same optional attribute pair and a date-only text
    /// value.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ChkDt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// DataType="date" keeps the date part only, so 14:30 on a check date is written as the
        /// bare date.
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
    /// Uses the same attribute pair as the date types, but its text is a decimal amount instead of
    /// a date.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StopChg_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Defaults to 0, so an object created without setting Value writes a charge of 0 rather
        /// than leaving the text out.
        /// </summary>
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// A decimal written as text uses invariant formatting with no thousands separator, so
        /// 12.50 is written as "12.50".
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            // On read, text that does not parse as a decimal makes the whole deserialization
            // throw, rather than leaving 0 here.
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// A string-valued variant whose text is copied through unchanged, with no check on its length
    /// or allowed codes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHDrCRAll_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// A null Value writes the element with only its attributes and no text content.
        /// </summary>
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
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
    /// Has the same string-valued shape as ACHDrCRAll_Type; the text is stored exactly as given and
    /// is not parsed into any other type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class HldEntireBal_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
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
    /// Unlike its neighbours, this type has no JHANull attribute and carries only Rstr and the text
    /// value.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StopNotCode_Type {
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// Because the type has only one attribute, a caller can mark this element only through
        /// Rstr and the text.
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
    /// Holds a string code with the usual attribute pair, kept as raw text with no validation.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PostAdvCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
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
    /// Date-valued like ExpDt_Type and ChkDt_Type, with the same two optional attributes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AvlBalEffDt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Written in the xs:date yyyy-MM-dd pattern; on read, text that is not in a date form
        /// makes deserialization throw.
        /// </summary>
        private System.DateTime valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// The date type keeps only the date portion of the DateTime.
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
    /// Description types carry only text content, with no attributes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StopNotDesc_Type {
        
        /// <summary>
        /// Null by default, which writes the element with no text at all.
        /// </summary>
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
    /// Has the same text-only shape as StopNotDesc_Type, with no attributes to set.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PostAdvDesc_Type {
        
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
    /// IsWrapped=true puts the body members inside a StopChkSrch element; members are written in
    /// ascending Order, so the numbers only need to rise and need not be consecutive.
    /// </summary>
    [MessageContractAttribute(WrapperName="StopChkSrch", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class StopChkSrchRequest {
        
        /// <summary>
        /// IsNullable=true writes an unset member as an empty element marked xsi:nil instead of
        /// leaving it out.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public StopHldType_Type StopHldType;
        
        /// <summary>
        /// LowAmt and HighAmt bound the searched amount range, and ChkNumStart and ChkNumEnd bound
        /// the check-number range.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LowAmt_Type LowAmt;
        
        /// <summary>
        /// Because this member is nillable, an unset HighAmt is still sent as an element marked
        /// nil. A search that leaves all its bounds open therefore still sends four nil range
        /// elements.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public HighAmt_Type HighAmt;

        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ChkNumStart_Type ChkNumStart;

        /// <summary>
        /// No check ties ChkNumEnd to ChkNumStart, so a reversed check-number range is sent exactly
        /// as given.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ChkNumEnd_Type ChkNumEnd;

        /// <summary>
        /// Custom is carried as given after the search criteria, and like them it is sent as a nil
        /// element when null.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;

        /// <summary>
        /// Collects extra elements in this namespace that match no named member, keeping them from
        /// being rejected.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// The response body sits inside a StopChkSrchResponse wrapper element.
    /// </summary>
    [MessageContractAttribute(WrapperName="StopChkSrchResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class StopChkSrchResponse {
        
        /// <summary>
        /// IsNullable=true on the array gives an xsi:nil wrapper when the array is null, while
        /// IsNullable=false on the items leaves null records out.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("StopChkRec", IsNullable=false)]
        public StopChkRec_CType[] StopChkRecArray;
        
        /// <summary>
        /// On read, a nil or missing Custom element leaves this field null, so callers must test it
        /// before use.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Holds any later elements in this namespace that the named members do not cover.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Text-only value for a ping request; a null Value writes an empty element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PingRq_Type {
        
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
    /// Mirrors PingRq_Type for the reply text, and has no attributes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PingRs_Type {
        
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
    /// Product version text, with the same JHANull and Rstr attributes used by the other value
    /// types.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ProdVer_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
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
    /// The ping request has no named body members, so everything inside the Ping wrapper is read
    /// into Any.
    /// </summary>
    [MessageContractAttribute(WrapperName="Ping", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class PingRequest {
        
        /// <summary>
        /// Any is the only body member, so its Order value cannot change where it is placed; a
        /// caller supplies the ping payload as ready-built XmlElement nodes.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// The ping response is likewise read entirely into Any under the PingResponse wrapper.
    /// </summary>
    [MessageContractAttribute(WrapperName="PingResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class PingResponse {
        
        /// <summary>
        /// Nothing in the reply is typed, so reading a ping result means walking these XmlElement
        /// nodes; elements outside the stated namespace are not collected here.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
