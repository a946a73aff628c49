/*
 * Describes the PmtHubUsrActInqRec element and the two small types nested in it, all read and
 * written by XmlSerializer. PmtHubUsrActInqRec_CType has thirty members in a fixed element Order
 * from 0 to 29. PmtRailType through LegalEntityIdType come first, then a Cr-prefixed group and a
 * Dr-prefixed group, then transfer, request and retry members, two arrays, and finally Custom,
 * Ver_1 and Any. Each PmtHubHistActArray entry is a PmtHubHistActRec_CType with its own 0 to 6
 * sequence, and Alias_Type pairs string text with a JHANull attribute. Setters keep the references
 * they are given, with no checks.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
/// <summary>
/// Element names come from property names, so one wrapper type can back several elements.
/// UsrToken_Type backs UsrToken, CrUsrToken and DrUsrToken, and PmtId_Type backs both PmtRqId and
/// RetryPmtRqId, so changing a shared type changes every element that uses it.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class PmtHubUsrActInqRec_CType {
    
    /// <summary>
    /// The backing fields start null. None of this class's element or array members is marked
    /// IsNullable, so any member left unset is simply omitted from the output.
    /// </summary>
    private PmtRailType_Type pmtRailTypeField;
    
    private PmtHubActType_Type pmtHubActTypeField;
    
    private UsrToken_Type usrTokenField;
    
    private AccountId_CType accountIdField;
    
    private LegalEntityId_Type legalEntityIdField;
    
    private LegalEntityIdType_Type legalEntityIdTypeField;
    
    private AcctId_Type crAcctIdField;
    
    private PersonName_CType crCustNameField;
    
    private UsrToken_Type crUsrTokenField;
    
    private InstRtId_Type crXferFinInstIdField;
    
    private AcctId_Type drAcctIdField;
    
    private PersonName_CType drCustNameField;
    
    private UsrToken_Type drUsrTokenField;
    
    private Alias_Type aliasField;
    
    private InstRtId_Type drXferFinInstIdField;
    
    private Amt_Type xferAmtField;
    
    private TrnAcptTimeDt_Type trnAcptTimeDtField;
    
    private PmtBatchId_Type pmtBatchIdField;
    
    private PmtId_Type pmtRqIdField;
    
    private FieldOrigVal_Type origValField;
    
    private FieldNewVal_Type newValField;
    
    private RmkInfo_CType[] pmtRmkArrayField;
    
    private TrnFinalType_Type trnFinalTypeField;
    
    private PmtId_Type retryPmtRqIdField;
    
    private TrnRcptId_Type retryTrnRcptIdField;
    
    private ExpDt_Type projExpDtField;
    
    private PmtHubHistActRec_CType[] pmtHubHistActArrayField;
    
    private Custom_CType customField;
    
    private Ver_1_CType ver_1Field;
    
    private System.Xml.XmlElement[] anyField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public PmtRailType_Type PmtRailType {
        get {
            return this.pmtRailTypeField;
        }
        set {
            this.pmtRailTypeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public PmtHubActType_Type PmtHubActType {
        get {
            return this.pmtHubActTypeField;
        }
        set {
            this.pmtHubActTypeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public UsrToken_Type UsrToken {
        get {
            return this.usrTokenField;
        }
        set {
            this.usrTokenField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public AccountId_CType AccountId {
        get {
            return this.accountIdField;
        }
        set {
            this.accountIdField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public LegalEntityId_Type LegalEntityId {
        get {
            return this.legalEntityIdField;
        }
        set {
            this.legalEntityIdField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public LegalEntityIdType_Type LegalEntityIdType {
        get {
            return this.legalEntityIdTypeField;
        }
        set {
            this.legalEntityIdTypeField = value;
        }
    }
    
    /// <summary>
    /// The Cr group spans Order 6 to 9 and uses the same four member types as the matching Dr
    /// members: AcctId_Type, PersonName_CType, UsrToken_Type and InstRtId_Type.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public AcctId_Type CrAcctId {
        get {
            return this.crAcctIdField;
        }
        set {
            this.crAcctIdField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public PersonName_CType CrCustName {
        get {
            return this.crCustNameField;
        }
        set {
            this.crCustNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
    public UsrToken_Type CrUsrToken {
        get {
            return this.crUsrTokenField;
        }
        set {
            this.crUsrTokenField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=9)]
    public InstRtId_Type CrXferFinInstId {
        get {
            return this.crXferFinInstIdField;
        }
        set {
            this.crXferFinInstIdField = value;
        }
    }
    
    /// <summary>
    /// The Dr group spans Order 10 to 14 but is not all Dr members. Alias at 13 sits between
    /// DrUsrToken and DrXferFinInstId and is written inside that run, so keep its position if the
    /// group is rearranged.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Order=10)]
    public AcctId_Type DrAcctId {
        get {
            return this.drAcctIdField;
        }
        set {
            this.drAcctIdField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=11)]
    public PersonName_CType DrCustName {
        get {
            return this.drCustNameField;
        }
        set {
            this.drCustNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=12)]
    public UsrToken_Type DrUsrToken {
        get {
            return this.drUsrTokenField;
        }
        set {
            this.drUsrTokenField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=13)]
    public Alias_Type Alias {
        get {
            return this.aliasField;
        }
        set {
            this.aliasField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=14)]
    public InstRtId_Type DrXferFinInstId {
        get {
            return this.drXferFinInstIdField;
        }
        set {
            this.drXferFinInstIdField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=15)]
    public Amt_Type XferAmt {
        get {
            return this.xferAmtField;
        }
        set {
            this.xferAmtField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=16)]
    public TrnAcptTimeDt_Type TrnAcptTimeDt {
        get {
            return this.trnAcptTimeDtField;
        }
        set {
            this.trnAcptTimeDtField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=17)]
    public PmtBatchId_Type PmtBatchId {
        get {
            return this.pmtBatchIdField;
        }
        set {
            this.pmtBatchIdField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=18)]
    public PmtId_Type PmtRqId {
        get {
            return this.pmtRqIdField;
        }
        set {
            this.pmtRqIdField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=19)]
    public FieldOrigVal_Type OrigVal {
        get {
            return this.origValField;
        }
        set {
            this.origValField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=20)]
    public FieldNewVal_Type NewVal {
        get {
            return this.newValField;
        }
        set {
            this.newValField = value;
        }
    }
    
    /// <summary>
    /// This is written as a PmtRmkArray wrapper with one RmkInfo child per entry. A null array
    /// writes nothing, while an empty array writes an empty PmtRmkArray element.
    /// </summary>
    [System.Xml.Serialization.XmlArrayAttribute(Order=21)]
    [System.Xml.Serialization.XmlArrayItemAttribute("RmkInfo")]
    public RmkInfo_CType[] PmtRmkArray {
        get {
            return this.pmtRmkArrayField;
        }
        set {
            this.pmtRmkArrayField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=22)]
    public TrnFinalType_Type TrnFinalType {
        get {
            return this.trnFinalTypeField;
        }
        set {
            this.trnFinalTypeField = value;
        }
    }
    
    /// <summary>
    /// RetryPmtRqId reuses PmtId_Type from PmtRqId. RetryTrnRcptId uses TrnRcptId_Type, the same
    /// type as the TrnRcptId member of PmtHubUsrActInqResponse.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Order=23)]
    public PmtId_Type RetryPmtRqId {
        get {
            return this.retryPmtRqIdField;
        }
        set {
            this.retryPmtRqIdField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=24)]
    public TrnRcptId_Type RetryTrnRcptId {
        get {
            return this.retryTrnRcptIdField;
        }
        set {
            this.retryTrnRcptIdField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=25)]
    public ExpDt_Type ProjExpDt {
        get {
            return this.projExpDtField;
        }
        set {
            this.projExpDtField = value;
        }
    }
    
    /// <summary>
    /// IsNullable=false on the item means a null entry is skipped on output instead of being
    /// written as a nil PmtHubHistActRec. For example, an array of three with the middle entry null
    /// writes two elements and reads back as two.
    /// </summary>
    [System.Xml.Serialization.XmlArrayAttribute(Order=26)]
    [System.Xml.Serialization.XmlArrayItemAttribute("PmtHubHistActRec", IsNullable=false)]
    public PmtHubHistActRec_CType[] PmtHubHistActArray {
        get {
            return this.pmtHubHistActArrayField;
        }
        set {
            this.pmtHubHistActArrayField = value;
        }
    }
    
    /// <summary>
    /// This Custom is not IsNullable, so a null value is omitted, whereas PmtHubHistActRec_CType
    /// writes its null Custom as a nil element.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Order=27)]
    public Custom_CType Custom {
        get {
            return this.customField;
        }
        set {
            this.customField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=28)]
    public Ver_1_CType Ver_1 {
        get {
            return this.ver_1Field;
        }
        set {
            this.ver_1Field = value;
        }
    }
    
    /// <summary>
    /// Any closes the sequence at Order 29 and holds unmatched elements in the schema namespace in
    /// document order.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=29)]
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
/// Pairs an optional JHANull XML attribute with the element's text. A null JHANull omits the
/// attribute and a null Value leaves the element empty. The two are set independently, and nothing
/// ties one to the other.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class Alias_Type {
    
    private string jHANullField;
    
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
/// This is one entry of PmtHubUsrActInqRec_CType.PmtHubHistActArray, with its elements written in
/// Order 0 to 6 from PmtHubActStat through Any.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class PmtHubHistActRec_CType {
    
    private PmtHubActStat_Type pmtHubActStatField;
    
    private PmtHubActStatDesc_Type pmtHubActStatDescField;
    
    private PmtStatDt_Type pmtStatDtField;
    
    private Rmk_Type pmtStatRmkField;
    
    private Custom_CType customField;
    
    private Ver_1_CType ver_1Field;
    
    private System.Xml.XmlElement[] anyField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public PmtHubActStat_Type PmtHubActStat {
        get {
            return this.pmtHubActStatField;
        }
        set {
            this.pmtHubActStatField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public PmtHubActStatDesc_Type PmtHubActStatDesc {
        get {
            return this.pmtHubActStatDescField;
        }
        set {
            this.pmtHubActStatDescField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public PmtStatDt_Type PmtStatDt {
        get {
            return this.pmtStatDtField;
        }
        set {
            this.pmtStatDtField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public Rmk_Type PmtStatRmk {
        get {
            return this.pmtStatRmkField;
        }
        set {
            this.pmtStatRmkField = value;
        }
    }
    
    /// <summary>
    /// IsNullable makes a null Custom go out as an element with xsi:nil="true" instead of being
    /// left out, and such a nil element reads back as null.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
    public Custom_CType Custom {
        get {
            return this.customField;
        }
        set {
            this.customField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public Ver_1_CType Ver_1 {
        get {
            return this.ver_1Field;
        }
        set {
            this.ver_1Field = value;
        }
    }
    
    /// <summary>
    /// Any takes the last position at Order 6, after Ver_1, for unmatched elements in the schema
    /// namespace.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
    public System.Xml.XmlElement[] Any {
        get {
            return this.anyField;
        }
        set {
            this.anyField = value;
        }
    }
}
}
