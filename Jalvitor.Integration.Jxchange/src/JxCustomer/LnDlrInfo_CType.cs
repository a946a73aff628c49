/*
 * Groups 35 named child elements and a catch-all list of extra elements into one XML complex type
 * in the declared namespace, for XmlSerializer. Each property is a plain reference to a wrapper
 * type, so nothing is computed here. The Order values fix the sequence in which children are
 * written, from UpfrntPct at 0 to Any at 35. Thirty-three members are nillable and come out as
 * xsi:nil elements when null, while Ver_1, Ver_2 and Any are left out when null. Unmatched
 * elements in the same namespace land in Any, so a read-then-write pass carries them through.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
using System.Xml.Serialization;

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class LnDlrInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
    
    /// <summary>
    /// Every backing field starts null. A freshly constructed instance therefore serializes as 33
    /// nil elements, with nothing written for Ver_1, Ver_2 or Any.
    /// </summary>
    private UpfrntPct_Type upfrntPctField;
    
    private RemResrvPct_Type remResrvPctField;
    
    private RemResrvEarn_Type remResrvEarnField;
    
    private RemResrvAmt_Type remResrvAmtField;
    
    private RebateToBankDlr_Type rebateToBankDlrField;
    
    private PmtsToFrftOnChgoff_Type pmtsToFrftOnChgoffField;
    
    private PmtsToFrft_Type pmtsToFrftField;
    
    private PctRebateToChgoff_Type pctRebateToChgoffField;
    
    private IntRebate_Type intRebateField;
    
    private FrftRebateOnPayoff_Type frftRebateOnPayoffField;
    
    private FrftRebateIfChgoff_Type frftRebateIfChgoffField;
    
    private FrftRebateAfterChgoff_Type frftRebateAfterChgoffField;
    
    private FrftDiscAtPayoff_Type frftDiscAtPayoffField;
    
    private DlrUpfrntEarned_Type dlrUpfrntEarnedField;
    
    private DlrResrvAmt_Type dlrResrvAmtField;
    
    private DlrRebate_Type dlrRebateField;
    
    private DlrRate_Type dlrRateField;
    
    private DlrName_Type dlrNameField;
    
    private DlrLocId_Type dlrLocIdField;
    
    private DlrId_Type dlrIdField;
    
    private DlrEarnings_Type dlrEarningsField;
    
    private DlrDisc_Type dlrDiscField;
    
    private DlrCode_Type dlrCodeField;
    
    private DlrAccr_Type dlrAccrField;
    
    private DaysToFrftOnChgoff_Type daysToFrftOnChgoffField;
    
    private DaysToFrft_Type daysToFrftField;
    
    private BankIncmFrft_Type bankIncmFrftField;
    
    private BankDisc_Type bankDiscField;
    
    /// <summary>
    /// Holds the nested Ver_1 element. Unlike the fields around it, its property is not nillable,
    /// so a null here drops the element rather than marking it nil.
    /// </summary>
    private Ver_1_CType ver_1Field;
    
    private RecourseDay_Type recourseDayField;
    
    private RecourseCode_Type recourseCodeField;
    
    private RecoursePct_Type recoursePctField;
    
    private RecourseTerm_Type recourseTermField;
    
    private RecourseTermUnit_Type recourseTermUnitField;
    
    /// <summary>
    /// The same applies to Ver_2, the second nested element, which is written after the recourse
    /// group.
    /// </summary>
    private Ver_2_CType ver_2Field;
    
    /// <summary>
    /// During deserialization, elements in the declared namespace that match no named member are
    /// collected here.
    /// </summary>
    private System.Xml.XmlElement[] anyField;
    
    /// <summary>
    /// With IsNullable=true, a null UpfrntPct is written as an empty UpfrntPct element carrying
    /// xsi:nil set to true instead of being omitted, and Order=0 makes it the first child.
    /// XmlSerializer requires an Order on every element member once any member has one, so a new
    /// member needs its own distinct value and later members may need renumbering.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
    public UpfrntPct_Type UpfrntPct {
        get {
            return this.upfrntPctField;
        }
        set {
            this.upfrntPctField = value;
        }
    }
    
    /// <summary>
    /// RemResrvPct, RemResrvEarn and RemResrvAmt follow at positions 1 to 3. Each wraps a decimal
    /// with JHANull and Rstr attributes, so a null property (nil element) and an instance with
    /// Value 0 produce different XML.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
    public RemResrvPct_Type RemResrvPct {
        get {
            return this.remResrvPctField;
        }
        set {
            this.remResrvPctField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
    public RemResrvEarn_Type RemResrvEarn {
        get {
            return this.remResrvEarnField;
        }
        set {
            this.remResrvEarnField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
    public RemResrvAmt_Type RemResrvAmt {
        get {
            return this.remResrvAmtField;
        }
        set {
            this.remResrvAmtField = value;
        }
    }
    
    /// <summary>
    /// Unlike its decimal neighbours, RebateToBankDlr carries its text as a string, so whatever
    /// text arrives is kept unparsed.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
    public RebateToBankDlr_Type RebateToBankDlr {
        get {
            return this.rebateToBankDlrField;
        }
        set {
            this.rebateToBankDlrField = value;
        }
    }
    
    /// <summary>
    /// Positions 5 through 12 follow the same pattern: the element name comes from the property,
    /// the position from Order, and a nil marker is written when the property is null.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
    public PmtsToFrftOnChgoff_Type PmtsToFrftOnChgoff {
        get {
            return this.pmtsToFrftOnChgoffField;
        }
        set {
            this.pmtsToFrftOnChgoffField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
    public PmtsToFrft_Type PmtsToFrft {
        get {
            return this.pmtsToFrftField;
        }
        set {
            this.pmtsToFrftField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
    public PctRebateToChgoff_Type PctRebateToChgoff {
        get {
            return this.pctRebateToChgoffField;
        }
        set {
            this.pctRebateToChgoffField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
    public IntRebate_Type IntRebate {
        get {
            return this.intRebateField;
        }
        set {
            this.intRebateField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
    public FrftRebateOnPayoff_Type FrftRebateOnPayoff {
        get {
            return this.frftRebateOnPayoffField;
        }
        set {
            this.frftRebateOnPayoffField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
    public FrftRebateIfChgoff_Type FrftRebateIfChgoff {
        get {
            return this.frftRebateIfChgoffField;
        }
        set {
            this.frftRebateIfChgoffField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
    public FrftRebateAfterChgoff_Type FrftRebateAfterChgoff {
        get {
            return this.frftRebateAfterChgoffField;
        }
        set {
            this.frftRebateAfterChgoffField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
    public FrftDiscAtPayoff_Type FrftDiscAtPayoff {
        get {
            return this.frftDiscAtPayoffField;
        }
        set {
            this.frftDiscAtPayoffField = value;
        }
    }
    
    /// <summary>
    /// The members prefixed with Dlr occupy positions 13 through 23 as one contiguous block.
    /// Changing one of their Order values changes where that element appears relative to the others
    /// in the produced XML.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
    public DlrUpfrntEarned_Type DlrUpfrntEarned {
        get {
            return this.dlrUpfrntEarnedField;
        }
        set {
            this.dlrUpfrntEarnedField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
    public DlrResrvAmt_Type DlrResrvAmt {
        get {
            return this.dlrResrvAmtField;
        }
        set {
            this.dlrResrvAmtField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
    public DlrRebate_Type DlrRebate {
        get {
            return this.dlrRebateField;
        }
        set {
            this.dlrRebateField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
    public DlrRate_Type DlrRate {
        get {
            return this.dlrRateField;
        }
        set {
            this.dlrRateField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
    public DlrName_Type DlrName {
        get {
            return this.dlrNameField;
        }
        set {
            this.dlrNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
    public DlrLocId_Type DlrLocId {
        get {
            return this.dlrLocIdField;
        }
        set {
            this.dlrLocIdField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
    public DlrId_Type DlrId {
        get {
            return this.dlrIdField;
        }
        set {
            this.dlrIdField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
    public DlrEarnings_Type DlrEarnings {
        get {
            return this.dlrEarningsField;
        }
        set {
            this.dlrEarningsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
    public DlrDisc_Type DlrDisc {
        get {
            return this.dlrDiscField;
        }
        set {
            this.dlrDiscField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
    public DlrCode_Type DlrCode {
        get {
            return this.dlrCodeField;
        }
        set {
            this.dlrCodeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
    public DlrAccr_Type DlrAccr {
        get {
            return this.dlrAccrField;
        }
        set {
            this.dlrAccrField = value;
        }
    }
    
    /// <summary>
    /// DaysToFrftOnChgoff and DaysToFrft come at positions 24 and 25, ahead of the two Bank members
    /// at 26 and 27, which are the last children before Ver_1.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
    public DaysToFrftOnChgoff_Type DaysToFrftOnChgoff {
        get {
            return this.daysToFrftOnChgoffField;
        }
        set {
            this.daysToFrftOnChgoffField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
    public DaysToFrft_Type DaysToFrft {
        get {
            return this.daysToFrftField;
        }
        set {
            this.daysToFrftField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
    public BankIncmFrft_Type BankIncmFrft {
        get {
            return this.bankIncmFrftField;
        }
        set {
            this.bankIncmFrftField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
    public BankDisc_Type BankDisc {
        get {
            return this.bankDiscField;
        }
        set {
            this.bankDiscField = value;
        }
    }
    
    /// <summary>
    /// There is no IsNullable here: when Ver_1 is null, no element is written at all, so a reader
    /// of the output cannot tell an unset Ver_1 apart from one that was never sent.
    /// </summary>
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
    /// The Recourse members, at positions 29 to 33, come after Ver_1 and before Ver_2, so in the
    /// output they sit between the two nested elements.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=29)]
    public RecourseDay_Type RecourseDay {
        get {
            return this.recourseDayField;
        }
        set {
            this.recourseDayField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=30)]
    public RecourseCode_Type RecourseCode {
        get {
            return this.recourseCodeField;
        }
        set {
            this.recourseCodeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=31)]
    public RecoursePct_Type RecoursePct {
        get {
            return this.recoursePctField;
        }
        set {
            this.recoursePctField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=32)]
    public RecourseTerm_Type RecourseTerm {
        get {
            return this.recourseTermField;
        }
        set {
            this.recourseTermField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=33)]
    public RecourseTermUnit_Type RecourseTermUnit {
        get {
            return this.recourseTermUnitField;
        }
        set {
            this.recourseTermUnitField = value;
        }
    }
    
    /// <summary>
    /// Like Ver_1, Ver_2 is omitted when null rather than written as nil. It is the last named
    /// child before the catch-all.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Order=34)]
    public Ver_2_CType Ver_2 {
        get {
            return this.ver_2Field;
        }
        set {
            this.ver_2Field = value;
        }
    }
    
    /// <summary>
    /// XmlAnyElement with this namespace collects only unmatched elements from the declared
    /// namespace; unmatched elements in other namespaces are not kept here. On serialization the
    /// stored elements are written last, after Ver_2, so keeping the array from a read preserves
    /// them on a later write.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=35)]
    public System.Xml.XmlElement[] Any {
        get {
            return this.anyField;
        }
        set {
            this.anyField = value;
        }
    }
    
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName) {
        // Reading the event into a local before the null check means a handler removed on another
        // thread in between cannot leave a null delegate to invoke. propertyName is passed
        // unchanged to PropertyChangedEventArgs.
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
}
