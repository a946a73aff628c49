/*
 * Gathers the distribution settings of one tax plan into a single XML element for XmlSerializer,
 * with one property per child element. The wrapper types shown alongside each pair a value with
 * the JHANull and Rstr attributes, so reading a setting means checking the wrapper for null and
 * then reading its Value. Element order on the wire is fixed by the Order numbers 0 to 32 on the
 * properties. Elements in the TPG/2008 namespace that match no named member are collected in Any
 * rather than dropped.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry {
/// <summary>
/// Sealed and with only the implicit parameterless constructor, which XmlSerializer uses to create
/// instances while reading.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class TaxPlnDist_CType {
    
    private AutoStartDistCode_Type autoStartDistCodeField;
    
    private DlyFirstDistCode_Type dlyFirstDistCodeField;
    
    private DistAcctId_Type distAcctIdField;
    
    private DistAcctType_Type distAcctTypeField;
    
    private DistAmtRem_Type distAmtRemField;
    
    private DistAmtRemCode_Type distAmtRemCodeField;
    
    private DistCalcMthdCode_Type distCalcMthdCodeField;
    
    private DistDayofMonth_Type distDayofMonthField;
    
    private DistFrq_Type distFrqField;
    
    private DistFrqCode_Type distFrqCodeField;
    
    private DistIncIntCode_Type distIncIntCodeField;
    
    private DistAmt_Type distAmtField;
    
    private DistSeqOrderCode_Type distSeqOrderCodeField;
    
    private DistStatCode_Type distStatCodeField;
    
    private DistTrnCode_Type distTrnCodeField;
    
    private ElecDistAmt_Type elecDistAmtField;
    
    private LastDistAmt_Type lastDistAmtField;
    
    private LastDistDt_Type lastDistDtField;
    
    private MndtryDistDt_Type mndtryDistDtField;
    
    private NxtDistDt_Type nxtDistDtField;
    
    private RecalcDistAmtCode_Type recalcDistAmtCodeField;
    
    private SoleSpousDistCode_Type soleSpousDistCodeField;
    
    private ReqMinDistAmt_Type reqMinDistAmtField;
    
    private StartDistDt_Type startDistDtField;
    
    private CalcBenfAge_Type calcBenfAgeField;
    
    private WavMndtryDistCode_Type wavMndtryDistCodeField;
    
    private MinRDAAgeOvrrdCode_Type minRDAAgeOvrrdCodeField;
    
    private RedLastAnnDistCode_Type redLastAnnDistCodeField;
    
    private OwnDistCalcMthdCode_Type ownDistCalcMthdCodeField;
    
    private DistFactor_Type distFactorField;
    
    private ACHPmtInfo_CType aCHPmtInfoField;
    
    private Ver_1_CType ver_1Field;
    
    /// <summary>
    /// Null until it is set or until a read finds child elements in the namespace that match no
    /// named member.
    /// </summary>
    private System.Xml.XmlElement[] anyField;
    
    /// <summary>
    /// IsNullable makes a null property serialize as an element marked xsi:nil="true" instead of
    /// being left out, and a nil element reads back as null; every member through Order 29 works
    /// this way.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
    public AutoStartDistCode_Type AutoStartDistCode {
        get {
            return this.autoStartDistCodeField;
        }
        set {
            this.autoStartDistCodeField = value;
        }
    }
    
    /// <summary>
    /// Order values here run 0 to 32 without gaps; XmlSerializer throws when some serialized
    /// members have Order and others do not, so any added member needs its own Order.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
    public DlyFirstDistCode_Type DlyFirstDistCode {
        get {
            return this.dlyFirstDistCodeField;
        }
        set {
            this.dlyFirstDistCodeField = value;
        }
    }
    
    /// <summary>
    /// A nil or missing DistAcctId element leaves this property null, so callers must check it
    /// before reading Value.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
    public DistAcctId_Type DistAcctId {
        get {
            return this.distAcctIdField;
        }
        set {
            this.distAcctIdField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
    public DistAcctType_Type DistAcctType {
        get {
            return this.distAcctTypeField;
        }
        set {
            this.distAcctTypeField = value;
        }
    }
    
    /// <summary>
    /// DistAmtRem holds a decimal Value; a wrapper built in code without setting Value still writes
    /// 0, so 0 alone does not show that an amount was meant.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
    public DistAmtRem_Type DistAmtRem {
        get {
            return this.distAmtRemField;
        }
        set {
            this.distAmtRemField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
    public DistAmtRemCode_Type DistAmtRemCode {
        get {
            return this.distAmtRemCodeField;
        }
        set {
            this.distAmtRemCodeField = value;
        }
    }
    
    /// <summary>
    /// DistCalcMthdCode keeps its code as a string; no set of allowed codes is checked anywhere in
    /// this class.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
    public DistCalcMthdCode_Type DistCalcMthdCode {
        get {
            return this.distCalcMthdCodeField;
        }
        set {
            this.distCalcMthdCodeField = value;
        }
    }
    
    /// <summary>
    /// DistDayofMonth and DistFrq carry int values, so their element text must parse as an integer
    /// for the read to succeed.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
    public DistDayofMonth_Type DistDayofMonth {
        get {
            return this.distDayofMonthField;
        }
        set {
            this.distDayofMonthField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
    public DistFrq_Type DistFrq {
        get {
            return this.distFrqField;
        }
        set {
            this.distFrqField = value;
        }
    }
    
    /// <summary>
    /// DistFrqCode follows DistFrq as a separate element; the integer and the string code are
    /// stored independently and nothing here keeps them consistent.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
    public DistFrqCode_Type DistFrqCode {
        get {
            return this.distFrqCodeField;
        }
        set {
            this.distFrqCodeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
    public DistIncIntCode_Type DistIncIntCode {
        get {
            return this.distIncIntCodeField;
        }
        set {
            this.distIncIntCodeField = value;
        }
    }
    
    /// <summary>
    /// DistAmt sits at Order 11, apart from DistAmtRem at 4; since the XML sequence follows Order,
    /// renumbering members changes the element order the other side receives.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
    public DistAmt_Type DistAmt {
        get {
            return this.distAmtField;
        }
        set {
            this.distAmtField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
    public DistSeqOrderCode_Type DistSeqOrderCode {
        get {
            return this.distSeqOrderCodeField;
        }
        set {
            this.distSeqOrderCodeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
    public DistStatCode_Type DistStatCode {
        get {
            return this.distStatCodeField;
        }
        set {
            this.distStatCodeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
    public DistTrnCode_Type DistTrnCode {
        get {
            return this.distTrnCodeField;
        }
        set {
            this.distTrnCodeField = value;
        }
    }
    
    /// <summary>
    /// ElecDistAmt, like DistAmt and DistAmtRem, is a decimal wrapper, so amounts keep base-ten
    /// precision rather than binary floating point.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
    public ElecDistAmt_Type ElecDistAmt {
        get {
            return this.elecDistAmtField;
        }
        set {
            this.elecDistAmtField = value;
        }
    }
    
    /// <summary>
    /// LastDistAmt and LastDistDt are independent wrappers; nothing in this class ties the amount
    /// to its date.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
    public LastDistAmt_Type LastDistAmt {
        get {
            return this.lastDistAmtField;
        }
        set {
            this.lastDistAmtField = value;
        }
    }
    
    /// <summary>
    /// LastDistDt is date-only, so any time of day set on its Value is dropped when written.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
    public LastDistDt_Type LastDistDt {
        get {
            return this.lastDistDtField;
        }
        set {
            this.lastDistDtField = value;
        }
    }
    
    /// <summary>
    /// MndtryDistDt through DistFactor follow the same nullable-element pattern at Orders 18 to 29.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
    public MndtryDistDt_Type MndtryDistDt {
        get {
            return this.mndtryDistDtField;
        }
        set {
            this.mndtryDistDtField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
    public NxtDistDt_Type NxtDistDt {
        get {
            return this.nxtDistDtField;
        }
        set {
            this.nxtDistDtField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
    public RecalcDistAmtCode_Type RecalcDistAmtCode {
        get {
            return this.recalcDistAmtCodeField;
        }
        set {
            this.recalcDistAmtCodeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
    public SoleSpousDistCode_Type SoleSpousDistCode {
        get {
            return this.soleSpousDistCodeField;
        }
        set {
            this.soleSpousDistCodeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
    public ReqMinDistAmt_Type ReqMinDistAmt {
        get {
            return this.reqMinDistAmtField;
        }
        set {
            this.reqMinDistAmtField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
    public StartDistDt_Type StartDistDt {
        get {
            return this.startDistDtField;
        }
        set {
            this.startDistDtField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
    public CalcBenfAge_Type CalcBenfAge {
        get {
            return this.calcBenfAgeField;
        }
        set {
            this.calcBenfAgeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
    public WavMndtryDistCode_Type WavMndtryDistCode {
        get {
            return this.wavMndtryDistCodeField;
        }
        set {
            this.wavMndtryDistCodeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
    public MinRDAAgeOvrrdCode_Type MinRDAAgeOvrrdCode {
        get {
            return this.minRDAAgeOvrrdCodeField;
        }
        set {
            this.minRDAAgeOvrrdCodeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
    public RedLastAnnDistCode_Type RedLastAnnDistCode {
        get {
            return this.redLastAnnDistCodeField;
        }
        set {
            this.redLastAnnDistCodeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=28)]
    public OwnDistCalcMthdCode_Type OwnDistCalcMthdCode {
        get {
            return this.ownDistCalcMthdCodeField;
        }
        set {
            this.ownDistCalcMthdCodeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=29)]
    public DistFactor_Type DistFactor {
        get {
            return this.distFactorField;
        }
        set {
            this.distFactorField = value;
        }
    }
    
    /// <summary>
    /// Without IsNullable, a null ACHPmtInfo is left out of the XML entirely rather than written as
    /// nil, and an absent element reads back as null.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Order=30)]
    public ACHPmtInfo_CType ACHPmtInfo {
        get {
            return this.aCHPmtInfoField;
        }
        set {
            this.aCHPmtInfoField = value;
        }
    }
    
    /// <summary>
    /// Ver_1 is likewise omitted when null; it comes after every named setting and before the Any
    /// elements.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Order=31)]
    public Ver_1_CType Ver_1 {
        get {
            return this.ver_1Field;
        }
        set {
            this.ver_1Field = value;
        }
    }
    
    /// <summary>
    /// Collects, in document order, child elements in the TPG/2008 namespace that match no member
    /// above; elements in other namespaces are not collected here, and on write these elements are
    /// emitted last, after Ver_1.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=32)]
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
