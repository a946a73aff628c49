/*
 * Maps a transfer record and a few of its value wrappers to XML for System.Xml.Serialization. The
 * record class gives each child element a fixed position through explicit Order values from 0 to
 * 65, so members are written and read in that sequence. Eight Ver_1 to Ver_8 elements sit between
 * later groups of fields, and a trailing wildcard member takes any further elements from the same
 * namespace. Each wrapper class maps one element as text content plus two string attributes,
 * JHANull and Rstr. The ACHXferAmt_Type wrapper types its text as decimal, while the others shown
 * keep it as string.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <summary>
    /// Only the namespace is set here, so the XML type name is the class name. No member sets
    /// ElementName, so each child element is named after its property, not its property type. For
    /// example, a TermCnt_Type value is written as ACHTermCnt.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHXferRec_CType
    {
        /// <summary>
        /// One private field per serialized member, declared in the same sequence as the Order
        /// numbers on the properties below. When adding a member, keep both lists in step so a
        /// field can be matched to its element position by eye.
        /// </summary>
        private ACHDrName_Type aCHDrNameField;

        private ACHDrRtNum_Type aCHDrRtNumField;

        private ACHDrAcctId_Type aCHDrAcctIdField;

        private ACHDrAcctType_Type aCHDrAcctTypeField;

        private ACHDrBrCode_Type aCHDrBrCodeField;

        private ACHDrTrnCodeCode_Type aCHDrTrnCodeCodeField;

        private ACHCrName_Type aCHCrNameField;

        private ACHCrRtNum_Type aCHCrRtNumField;

        private ACHCrAcctId_Type aCHCrAcctIdField;

        private ACHCrAcctType_Type aCHCrAcctTypeField;

        private ACHCrBrCode_Type aCHCrBrCodeField;

        private ACHCrTrnCodeCode_Type aCHCrTrnCodeCodeField;

        /// <summary>
        /// Its type is the wrapper defined at the end of this namespace, whose text content is a
        /// decimal rather than a string.
        /// </summary>
        private ACHXferAmt_Type aCHXferAmtField;

        private ACHXferAmtLTD_Type aCHXferAmtLTDField;

        private ACHFeeAmt_Type aCHFeeAmtField;

        private ACHFeeAmtLTD_Type aCHFeeAmtLTDField;

        private ACHSendPreNoteCode_Type aCHSendPreNoteCodeField;

        private ACHOneTime_Type aCHOneTimeField;

        private ACHUseLnDtCode_Type aCHUseLnDtCodeField;

        private ACHUseLnAmtCode_Type aCHUseLnAmtCodeField;

        private ACHNSFCode_Type aCHNSFCodeField;

        /// <summary>
        /// Several fields from here on use shared type names without the ACH prefix, such as
        /// TermCnt_Type, OpenDt_Type and AcctStat_Type. Their XML names come from the property
        /// names instead, for example ACHTermCnt and ACHOpenDt.
        /// </summary>
        private TermCnt_Type aCHTermCntField;

        private TermUnits_Type aCHTermUnitsField;

        private ACHDayAdv_Type aCHDayAdvField;

        private SemiDay1_Type aCHSemiDay1Field;

        private SemiDay2_Type aCHSemiDay2Field;

        private OpenDt_Type aCHOpenDtField;

        private ACHLastXferDt_Type aCHLastXferDtField;

        private ACHNextXferDay_Type aCHNextXferDayField;

        private ACHNextXferDt_Type aCHNextXferDtField;

        private ACHXferExpireDt_Type aCHXferExpireDtField;

        private ACHCompDiscrData_Type aCHCompDiscrDataField;

        private ACHCompEntryDesc_Type aCHCompEntryDescField;

        private ACHCompId_Type aCHCompIdField;

        private ACHCompName_Type aCHCompNameField;

        private ACHStdEntryClass_Type aCHStdEntryClassField;

        private ACHFeeDrRtNum_Type aCHFeeDrRtNumField;

        private ACHFeeDrAcctId_Type aCHFeeDrAcctIdField;

        private ACHFeeDrAcctType_Type aCHFeeDrAcctTypeField;

        private ACHFeeDrBrCode_Type aCHFeeDrBrCodeField;

        private ACHFeeDrTrnCodeCode_Type aCHFeeDrTrnCodeCodeField;

        private ACHFeeCrRtNum_Type aCHFeeCrRtNumField;

        private ACHFeeCrAcctId_Type aCHFeeCrAcctIdField;

        private ACHFeeCrAcctType_Type aCHFeeCrAcctTypeField;

        private ACHFeeCrBrCode_Type aCHFeeCrBrCodeField;

        private ACHFeeCrTrnCodeCode_Type aCHFeeCrTrnCodeCodeField;

        private AcctStat_Type aCHAcctStatField;

        private LastMainDt_Type aCHLastMainDtField;

        /// <summary>
        /// This is the first of eight Ver_N fields, Ver_1 through Ver_8, each with its own class.
        /// They are spaced between groups of later fields in the element sequence.
        /// </summary>
        private Ver_1_CType ver_1Field;

        private ACHIndvId_Type aCHIndvIdField;

        private ACHAltCompName_Type aCHAltCompNameField;

        /// <summary>
        /// This array and eftDescArrayField are the only collection members apart from the wildcard
        /// array. They serialize as a wrapper element holding item elements, not as repeated
        /// siblings.
        /// </summary>
        private ACHAddendaInfoRec_CType[] aCHAddendaArrayField;

        private Ver_2_CType ver_2Field;

        private ACHIntlInfoRec_CType aCHIntlInfoRecField;

        private Ver_3_CType ver_3Field;

        private XferBalType_Type xferBalTypeField;

        private Ver_4_CType ver_4Field;

        private RedPrinc_Type redPrincField;

        private Ver_5_CType ver_5Field;

        private ACHXferMatPmtCode_Type aCHXferMatPmtCodeField;

        private Ver_6_CType ver_6Field;

        private EftDescInfo_CType[] eftDescArrayField;

        private Ver_7_CType ver_7Field;

        private XferSrcType_Type xferSrcTypeField;

        private Ver_8_CType ver_8Field;

        /// <summary>
        /// Receives elements that no earlier member matched. It is paired with the XmlAnyElement
        /// declaration on the Any property.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Because Order is used here, XmlSerializer requires every element-like member of this
        /// class to carry an Order value; otherwise building the serializer fails. A new member
        /// needs its own number, and inserting one mid-sequence means renumbering the ones after
        /// it. IsNullable=true makes a null value appear as an element with xsi:nil="true" instead
        /// of being left out, and reading such an element yields null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true)]
        public ACHDrName_Type ACHDrName {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1, IsNullable=true)]
        public ACHDrRtNum_Type ACHDrRtNum {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2, IsNullable=true)]
        public ACHDrAcctId_Type ACHDrAcctId {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3, IsNullable=true)]
        public ACHDrAcctType_Type ACHDrAcctType {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4, IsNullable=true)]
        public ACHDrBrCode_Type ACHDrBrCode {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5, IsNullable=true)]
        public ACHDrTrnCodeCode_Type ACHDrTrnCodeCode {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6, IsNullable=true)]
        public ACHCrName_Type ACHCrName {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7, IsNullable=true)]
        public ACHCrRtNum_Type ACHCrRtNum {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8, IsNullable=true)]
        public ACHCrAcctId_Type ACHCrAcctId {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9, IsNullable=true)]
        public ACHCrAcctType_Type ACHCrAcctType {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=10, IsNullable=true)]
        public ACHCrBrCode_Type ACHCrBrCode {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=11, IsNullable=true)]
        public ACHCrTrnCodeCode_Type ACHCrTrnCodeCode {
            set {
            }
        }

        /// <summary>
        /// Order 12 places the amount after the twelve debit-side and credit-side members, at
        /// positions 0 to 11. This is the member whose wrapper carries a decimal value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=12, IsNullable=true)]
        public ACHXferAmt_Type ACHXferAmt {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=13, IsNullable=true)]
        public ACHXferAmtLTD_Type ACHXferAmtLTD {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=14, IsNullable=true)]
        public ACHFeeAmt_Type ACHFeeAmt {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=15, IsNullable=true)]
        public ACHFeeAmtLTD_Type ACHFeeAmtLTD {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=16, IsNullable=true)]
        public ACHSendPreNoteCode_Type ACHSendPreNoteCode {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=17, IsNullable=true)]
        public ACHOneTime_Type ACHOneTime {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=18, IsNullable=true)]
        public ACHUseLnDtCode_Type ACHUseLnDtCode {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=19, IsNullable=true)]
        public ACHUseLnAmtCode_Type ACHUseLnAmtCode {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=20, IsNullable=true)]
        public ACHNSFCode_Type ACHNSFCode {
            set {
            }
        }

        /// <summary>
        /// The property name, not the shared TermCnt_Type name, gives the element name ACHTermCnt.
        /// Renaming the property changes the XML name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=21, IsNullable=true)]
        public TermCnt_Type ACHTermCnt {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=22, IsNullable=true)]
        public TermUnits_Type ACHTermUnits {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=23, IsNullable=true)]
        public ACHDayAdv_Type ACHDayAdv {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=24, IsNullable=true)]
        public SemiDay1_Type ACHSemiDay1 {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=25, IsNullable=true)]
        public SemiDay2_Type ACHSemiDay2 {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=26, IsNullable=true)]
        public OpenDt_Type ACHOpenDt {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=27, IsNullable=true)]
        public ACHLastXferDt_Type ACHLastXferDt {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=28, IsNullable=true)]
        public ACHNextXferDay_Type ACHNextXferDay {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=29, IsNullable=true)]
        public ACHNextXferDt_Type ACHNextXferDt {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=30, IsNullable=true)]
        public ACHXferExpireDt_Type ACHXferExpireDt {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=31, IsNullable=true)]
        public ACHCompDiscrData_Type ACHCompDiscrData {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=32, IsNullable=true)]
        public ACHCompEntryDesc_Type ACHCompEntryDesc {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=33, IsNullable=true)]
        public ACHCompId_Type ACHCompId {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=34, IsNullable=true)]
        public ACHCompName_Type ACHCompName {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=35, IsNullable=true)]
        public ACHStdEntryClass_Type ACHStdEntryClass {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=36, IsNullable=true)]
        public ACHFeeDrRtNum_Type ACHFeeDrRtNum {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=37, IsNullable=true)]
        public ACHFeeDrAcctId_Type ACHFeeDrAcctId {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=38, IsNullable=true)]
        public ACHFeeDrAcctType_Type ACHFeeDrAcctType {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=39, IsNullable=true)]
        public ACHFeeDrBrCode_Type ACHFeeDrBrCode {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=40, IsNullable=true)]
        public ACHFeeDrTrnCodeCode_Type ACHFeeDrTrnCodeCode {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=41, IsNullable=true)]
        public ACHFeeCrRtNum_Type ACHFeeCrRtNum {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=42, IsNullable=true)]
        public ACHFeeCrAcctId_Type ACHFeeCrAcctId {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=43, IsNullable=true)]
        public ACHFeeCrAcctType_Type ACHFeeCrAcctType {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=44, IsNullable=true)]
        public ACHFeeCrBrCode_Type ACHFeeCrBrCode {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=45, IsNullable=true)]
        public ACHFeeCrTrnCodeCode_Type ACHFeeCrTrnCodeCode {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=46, IsNullable=true)]
        public AcctStat_Type ACHAcctStat {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=47, IsNullable=true)]
        public LastMainDt_Type ACHLastMainDt {
            set {
            }
        }

        /// <summary>
        /// This is the first member without IsNullable=true. A null Ver_1 is simply left out of the
        /// output rather than written as a nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=48)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }

        /// <summary>
        /// Nil handling resumes for this member and the next, at Orders 49 and 50. From Order 51
        /// onward, no member sets IsNullable=true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=49, IsNullable=true)]
        public ACHIndvId_Type ACHIndvId {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=50, IsNullable=true)]
        public ACHAltCompName_Type ACHAltCompName {
            set {
            }
        }

        /// <summary>
        /// XmlArray writes an ACHAddendaArray wrapper element with one ACHAddendaInfoRec element
        /// per entry. The whole array still counts as a single step, 51, in the Order sequence. A
        /// null array omits the wrapper; an empty array gives an empty wrapper element.
        /// IsNullable=false on the items means null entries get no element at all, rather than an
        /// xsi:nil item.
        /// </summary>
        [System.Xml.Serialization.XmlArray(Order=51)]
        [System.Xml.Serialization.XmlArrayItem("ACHAddendaInfoRec", IsNullable=false)]
        public ACHAddendaInfoRec_CType[] ACHAddendaArray {
            set {
            }
        }

        /// <summary>
        /// Ver_2 follows directly after the addenda array. From here to Order 64, each Ver_N
        /// element is followed by one later data member, ending with Ver_8.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=52)]
        public Ver_2_CType Ver_2 {
            set {
            }
        }

        /// <summary>
        /// This member is a complex record, not one of the text-and-attribute wrappers. With no
        /// IsNullable setting, a null value produces no element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=53)]
        public ACHIntlInfoRec_CType ACHIntlInfoRec {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=54)]
        public Ver_3_CType Ver_3 {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=55)]
        public XferBalType_Type XferBalType {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=56)]
        public Ver_4_CType Ver_4 {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=57)]
        public RedPrinc_Type RedPrinc {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=58)]
        public Ver_5_CType Ver_5 {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=59)]
        public ACHXferMatPmtCode_Type ACHXferMatPmtCode {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=60)]
        public Ver_6_CType Ver_6 {
            set {
            }
        }

        /// <summary>
        /// Items are written as EftDescInfo elements inside an EftDescArray wrapper. Unlike the
        /// addenda array, this item declaration does not set IsNullable.
        /// </summary>
        [System.Xml.Serialization.XmlArray(Order=61)]
        [System.Xml.Serialization.XmlArrayItem("EftDescInfo")]
        public EftDescInfo_CType[] EftDescArray {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=62)]
        public Ver_7_CType Ver_7 {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=63)]
        public XferSrcType_Type XferSrcType {
            set {
            }
        }

        /// <summary>
        /// Ver_8 is the last named element; only the wildcard at Order 65 comes after it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=64)]
        public Ver_8_CType Ver_8 {
            set {
            }
        }

        /// <summary>
        /// When reading, any element in the given namespace that reaches this position without
        /// matching an earlier member is collected here as a raw XmlElement. Elements from other
        /// namespaces are not taken. Because the wildcard is matched by position, it has to keep
        /// the highest Order value.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=65)]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }
    }

    /// <summary>
    /// Represents one element as text plus two attributes. For example, a Value of "C" with Rstr
    /// "x" would be written as &lt;ACHDrAcctType Rstr="x"&gt;C&lt;/ACHDrAcctType&gt; in the
    /// record's namespace. Attributes whose value is null are left off.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHDrAcctType_Type {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <summary>
        /// A plain XmlAttribute with no name given, so the attribute is called JHANull. It is
        /// stored as a string and is not interpreted by this class.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }

        /// <summary>
        /// Maps to an attribute named Rstr, kept as an unparsed string.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }

        /// <summary>
        /// XmlText makes this the element's character content rather than a child element. A class
        /// may have only one XmlText member.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }

    /// <summary>
    /// Same shape as ACHDrAcctType_Type: two string attributes and string text. Only the class name
    /// and the property that uses it differ.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHDrBrCode_Type {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }

    /// <summary>
    /// Same attribute-and-text shape, used by the ACHDrTrnCodeCode member at Order 5.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHDrTrnCodeCode_Type {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }

    /// <summary>
    /// Credit-side counterpart in the same shape, used at Order 9.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHCrAcctType_Type {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }

    /// <summary>
    /// Same three string members, used by ACHCrBrCode at Order 10.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHCrBrCode_Type {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }

    /// <summary>
    /// Same shape, used by ACHCrTrnCodeCode at Order 11.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHCrTrnCodeCode_Type {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }

    /// <summary>
    /// Same two attributes as the other wrappers, but the text content is typed as decimal.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHXferAmt_Type {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// A decimal cannot be null, so the text value itself has no null state; JHANull is carried
        /// separately as a string attribute.
        /// </summary>
        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }

        /// <summary>
        /// The text is converted with invariant XML number rules. "1234.50" reads as 1234.50, while
        /// text such as "1,234.50" is not a valid decimal and makes deserialization throw.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            set {
            }
        }
    }
}
