/*
 * Declares XML-mapped data holders for one record and the small wrapper types that carry several
 * of its leaf values. The record class keeps each part in a private field behind a set-only
 * property. Each setter stores the value and then calls RaisePropertyChanged with the property's
 * own name, so a PropertyChanged subscriber hears about every assignment. Each wrapper class has
 * the same shape: two string XML attributes plus one typed value carried as element text.
 * Instances share no state with each other, and properties can be assigned in any sequence.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit {

/// <summary>
/// The XmlType namespace applies to the type's elements and matches the namespace of the Any
/// catch-all at the end. Order values on the members run from 0 to 38 without gaps. XmlSerializer
/// requires Order on every element-like member once any member uses it, so a newly added member
/// needs its own Order or building the serializer fails.
/// </summary>
[System.Serializable]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class TimeDepRateIntInfo_CType : INotifyPropertyChanged {
    
    /// <summary>
    /// Backing fields hold whatever was last assigned, including null. Nothing here validates or
    /// defaults them, so a reference field that was never set stays null.
    /// </summary>
    private YTDInt_Type yTDIntField;
    
    private LastYrInt_Type lastYrIntField;
    
    private LastInt_Type lastIntField;
    
    private NxtInt_Type nxtIntField;
    
    private IntRate_Type intRateField;
    
    private LastPayDt_Type lastPayDtField;
    
    private NxtPayDt_Type nxtPayDtField;
    
    private IntDisp_Type intDispField;
    
    private IntDispAcctId_Type intDispAcctIdField;
    
    private IntDispAcctType_Type intDispAcctTypeField;
    
    private IntYrBaseCode_Type intYrBaseCodeField;
    
    private IntCalcCode_Type intCalcCodeField;
    
    private IntTerm_Type intTermField;
    
    private IntTermUnits_Type intTermUnitsField;
    
    private EvenPayCode_Type evenPayCodeField;
    
    /// <summary>
    /// Unlike most members, the element for this field is declared without IsNullable, so a null
    /// value means the element is left out rather than written as nil.
    /// </summary>
    private VarIntRateInfo_CType varIntRateInfoField;
    
    private IntDayMonth_Type intDayMonthField;
    
    private CombIntChkCode_Type combIntChkCodeField;
    
    private CombIntChkCustId_Type combIntChkCustIdField;
    
    private PayAllIntCode_Type payAllIntCodeField;
    
    private IntPmtDtCode_Type intPmtDtCodeField;
    
    private MultiRateCode_Type multiRateCodeField;
    
    private MultiDrCode_Type multiDrCodeField;
    
    private RateSchedCode_Type rateSchedCodeField;
    
    /// <summary>
    /// The Ver_1 to Ver_6 fields are interleaved with the others. Their elements sit at Order 24,
    /// 26, 30, 32, 35 and 37, each directly after the group of elements declared before it.
    /// </summary>
    private Ver_1_CType ver_1Field;
    
    /// <summary>
    /// Arrays are stored by reference as given. Editing an item of the array after assignment
    /// changes this object's data without raising PropertyChanged.
    /// </summary>
    private StepUpIntRateInfo_CType[] stepUpIntRateInfoArrayField;
    
    private Ver_2_CType ver_2Field;
    
    private TeaserRate_Type teaserRateField;
    
    private TeaserRateEffDt_Type teaserRateEffDtField;
    
    private TeaserRateExpDt_Type teaserRateExpDtField;
    
    private Ver_3_CType ver_3Field;
    
    private DlyDayFinalIntPmt_Type dlyDayFinalIntPmtField;
    
    private Ver_4_CType ver_4Field;
    
    private MTDAccrInt_Type mTDAccrIntField;
    
    private MTDAccrDays_Type mTDAccrDaysField;
    
    private Ver_5_CType ver_5Field;
    
    private MultiDepRateRec_CType[] multiDepRateArrayField;
    
    private Ver_6_CType ver_6Field;
    
    /// <summary>
    /// Holds raw XmlElement nodes for the catch-all member, which is mapped after every named
    /// element.
    /// </summary>
    private System.Xml.XmlElement[] anyField;

    /// <summary>
    /// IsNullable=true makes a null value map to an element marked xsi:nil instead of an absent
    /// element. The same holds for each member below that is declared with IsNullable=true.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
    public YTDInt_Type YTDInt {
        set {
                // The field is assigned before the event is raised, so a handler runs only after
                // the field already holds the new value.
                this.yTDIntField = value;
                // The literal must match the property name exactly, because listeners that filter
                // on PropertyName miss the change if the property is renamed and this string is
                // not. The event fires on every assignment, even when the new value equals the old
                // one.
                this.RaisePropertyChanged("YTDInt");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
    public LastYrInt_Type LastYrInt {
        set {
                this.lastYrIntField = value;
                this.RaisePropertyChanged("LastYrInt");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
    public LastInt_Type LastInt {
        set {
                this.lastIntField = value;
                this.RaisePropertyChanged("LastInt");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
    public NxtInt_Type NxtInt {
        set {
                this.nxtIntField = value;
                this.RaisePropertyChanged("NxtInt");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
    public IntRate_Type IntRate {
        set {
                this.intRateField = value;
                this.RaisePropertyChanged("IntRate");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
    public LastPayDt_Type LastPayDt {
        set {
                this.lastPayDtField = value;
                this.RaisePropertyChanged("LastPayDt");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
    public NxtPayDt_Type NxtPayDt {
        set {
                this.nxtPayDtField = value;
                this.RaisePropertyChanged("NxtPayDt");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
    public IntDisp_Type IntDisp {
        set {
                this.intDispField = value;
                this.RaisePropertyChanged("IntDisp");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
    public IntDispAcctId_Type IntDispAcctId {
        set {
                this.intDispAcctIdField = value;
                this.RaisePropertyChanged("IntDispAcctId");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
    public IntDispAcctType_Type IntDispAcctType {
        set {
                this.intDispAcctTypeField = value;
                this.RaisePropertyChanged("IntDispAcctType");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
    public IntYrBaseCode_Type IntYrBaseCode {
        set {
                this.intYrBaseCodeField = value;
                this.RaisePropertyChanged("IntYrBaseCode");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
    public IntCalcCode_Type IntCalcCode {
        set {
                this.intCalcCodeField = value;
                this.RaisePropertyChanged("IntCalcCode");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
    public IntTerm_Type IntTerm {
        set {
                this.intTermField = value;
                this.RaisePropertyChanged("IntTerm");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
    public IntTermUnits_Type IntTermUnits {
        set {
                this.intTermUnitsField = value;
                this.RaisePropertyChanged("IntTermUnits");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
    public EvenPayCode_Type EvenPayCode {
        set {
                this.evenPayCodeField = value;
                this.RaisePropertyChanged("EvenPayCode");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=15)]
    public VarIntRateInfo_CType VarIntRateInfo {
        set {
                this.varIntRateInfoField = value;
                this.RaisePropertyChanged("VarIntRateInfo");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
    public IntDayMonth_Type IntDayMonth {
        set {
                this.intDayMonthField = value;
                this.RaisePropertyChanged("IntDayMonth");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
    public CombIntChkCode_Type CombIntChkCode {
        set {
                this.combIntChkCodeField = value;
                this.RaisePropertyChanged("CombIntChkCode");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
    public CombIntChkCustId_Type CombIntChkCustId {
        set {
                this.combIntChkCustIdField = value;
                this.RaisePropertyChanged("CombIntChkCustId");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
    public PayAllIntCode_Type PayAllIntCode {
        set {
                this.payAllIntCodeField = value;
                this.RaisePropertyChanged("PayAllIntCode");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
    public IntPmtDtCode_Type IntPmtDtCode {
        set {
                this.intPmtDtCodeField = value;
                this.RaisePropertyChanged("IntPmtDtCode");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
    public MultiRateCode_Type MultiRateCode {
        set {
                this.multiRateCodeField = value;
                this.RaisePropertyChanged("MultiRateCode");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
    public MultiDrCode_Type MultiDrCode {
        set {
                this.multiDrCodeField = value;
                this.RaisePropertyChanged("MultiDrCode");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
    public RateSchedCode_Type RateSchedCode {
        set {
                this.rateSchedCodeField = value;
                this.RaisePropertyChanged("RateSchedCode");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=24)]
    public Ver_1_CType Ver_1 {
        set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
        }
    }
    
    /// <summary>
    /// XmlArray wraps the items in one element named StepUpIntRateInfoArray, and XmlArrayItem names
    /// each child StepUpIntRateInfo. A null array leaves out the wrapper, while an array of length
    /// zero gives an empty wrapper element.
    /// </summary>
    [System.Xml.Serialization.XmlArrayAttribute(Order=25)]
    [System.Xml.Serialization.XmlArrayItemAttribute("StepUpIntRateInfo", IsNullable=false)]
    public StepUpIntRateInfo_CType[] StepUpIntRateInfoArray {
        set {
                this.stepUpIntRateInfoArrayField = value;
                this.RaisePropertyChanged("StepUpIntRateInfoArray");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=26)]
    public Ver_2_CType Ver_2 {
        set {
                this.ver_2Field = value;
                this.RaisePropertyChanged("Ver_2");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
    public TeaserRate_Type TeaserRate {
        set {
                this.teaserRateField = value;
                this.RaisePropertyChanged("TeaserRate");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=28)]
    public TeaserRateEffDt_Type TeaserRateEffDt {
        set {
                this.teaserRateEffDtField = value;
                this.RaisePropertyChanged("TeaserRateEffDt");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=29)]
    public TeaserRateExpDt_Type TeaserRateExpDt {
        set {
                this.teaserRateExpDtField = value;
                this.RaisePropertyChanged("TeaserRateExpDt");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=30)]
    public Ver_3_CType Ver_3 {
        set {
                this.ver_3Field = value;
                this.RaisePropertyChanged("Ver_3");
        }
    }
    
    /// <summary>
    /// Like the Ver_n members, DlyDayFinalIntPmt, MTDAccrInt and MTDAccrDays omit IsNullable, so a
    /// null value drops their element instead of emitting a nil one.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Order=31)]
    public DlyDayFinalIntPmt_Type DlyDayFinalIntPmt {
        set {
                this.dlyDayFinalIntPmtField = value;
                this.RaisePropertyChanged("DlyDayFinalIntPmt");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=32)]
    public Ver_4_CType Ver_4 {
        set {
                this.ver_4Field = value;
                this.RaisePropertyChanged("Ver_4");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=33)]
    public MTDAccrInt_Type MTDAccrInt {
        set {
                this.mTDAccrIntField = value;
                this.RaisePropertyChanged("MTDAccrInt");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=34)]
    public MTDAccrDays_Type MTDAccrDays {
        set {
                this.mTDAccrDaysField = value;
                this.RaisePropertyChanged("MTDAccrDays");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=35)]
    public Ver_5_CType Ver_5 {
        set {
                this.ver_5Field = value;
                this.RaisePropertyChanged("Ver_5");
        }
    }
    
    /// <summary>
    /// Mapped the same way as StepUpIntRateInfoArray: a MultiDepRateArray wrapper holding
    /// MultiDepRateRec children, placed at Order 36 between Ver_5 and Ver_6.
    /// </summary>
    [System.Xml.Serialization.XmlArrayAttribute(Order=36)]
    [System.Xml.Serialization.XmlArrayItemAttribute("MultiDepRateRec", IsNullable=false)]
    public MultiDepRateRec_CType[] MultiDepRateArray {
        set {
                this.multiDepRateArrayField = value;
                this.RaisePropertyChanged("MultiDepRateArray");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=37)]
    public Ver_6_CType Ver_6 {
        set {
                this.ver_6Field = value;
                this.RaisePropertyChanged("Ver_6");
        }
    }
    
    /// <summary>
    /// On reading, XmlAnyElement with a namespace collects the elements in that namespace that no
    /// named member matched. On writing, it emits the stored nodes last, at Order 38. Elements from
    /// other namespaces are not captured by this member.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=38)]
    public System.Xml.XmlElement[] Any {
        set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
        }
    }
    
    /// <summary>
    /// Subscribers receive only the sender and the changed property's name; the new value is not
    /// part of the event arguments.
    /// </summary>
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    /// <summary>
    /// Because the class is sealed, protected access here reaches no further than private would.
    /// </summary>
    protected void RaisePropertyChanged(string propertyName) {
        // The delegate is copied to a local first. A handler removed on another thread between the
        // null check and the call therefore cannot turn the call into a null invocation.
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            // Handlers run synchronously on the setter's thread. An exception thrown by a handler
            // propagates out of the setter after the field has already changed.
            propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// Wraps one decimal value with two string attributes, JHANull and Rstr. The same layout recurs in
/// the wrapper classes below, which differ only in the value's type and its XML text format.
/// </summary>
[System.Serializable]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class LastYrInt_Type : INotifyPropertyChanged {
    
    /// <summary>
    /// A null attribute string is omitted from the element rather than written as an empty
    /// attribute.
    /// </summary>
    private string jHANullField;
    
    private string rstrField;
    
    /// <summary>
    /// A decimal cannot be null, so an instance whose Value was never assigned still holds 0.
    /// </summary>
    private decimal valueField;

    /// <summary>
    /// XmlAttribute writes JHANull as an attribute of the wrapper's element rather than as a child
    /// element, so it carries no Order and does not affect the element sequence.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull {
        set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr {
        set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
        }
    }
    
    /// <summary>
    /// XmlText makes the decimal the element's inner text, written and parsed in the invariant XML
    /// number format. A value of 1234.5 therefore reads and writes as "1234.5" regardless of the
    /// current culture.
    /// </summary>
    [System.Xml.Serialization.XmlTextAttribute()]
    public decimal Value {
        set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
        }
    }
    
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// Same layout as LastYrInt_Type. Each instance raises its own PropertyChanged, separate from the
/// enclosing record's event, so changing Value here does not notify the record's subscribers.
/// </summary>
[System.Serializable]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class LastInt_Type : INotifyPropertyChanged {
    
    private string jHANullField;
    
    private string rstrField;
    
    private decimal valueField;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull {
        set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr {
        set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
        }
    }
    
    /// <summary>
    /// Element text that is not a valid decimal, such as "12,5", makes reading fail rather than
    /// yielding 0.
    /// </summary>
    [System.Xml.Serialization.XmlTextAttribute()]
    public decimal Value {
        set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
        }
    }
    
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// Decimal-valued wrapper assigned through the record's NxtInt property. Replacing that property
/// fires the record's event, while changing Value on the wrapper fires only this object's event.
/// </summary>
[System.Serializable]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class NxtInt_Type : INotifyPropertyChanged {
    
    private string jHANullField;
    
    private string rstrField;
    
    private decimal valueField;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull {
        set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr {
        set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
        }
    }
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public decimal Value {
        set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
        }
    }
    
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// Differs from the decimal wrappers only in carrying a DateTime as its text.
/// </summary>
[System.Serializable]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class NxtPayDt_Type : INotifyPropertyChanged {
    
    private string jHANullField;
    
    private string rstrField;
    
    /// <summary>
    /// Holds DateTime.MinValue when Value was never assigned.
    /// </summary>
    private System.DateTime valueField;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull {
        set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr {
        set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
        }
    }
    
    /// <summary>
    /// DataType="date" maps the text to xsd:date, so only the year, month and day are kept. A
    /// time-of-day part in Value is dropped on writing, and a value read back has midnight as its
    /// time.
    /// </summary>
    [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
    public System.DateTime Value {
        set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
        }
    }
    
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// String-valued wrapper: the element text is kept as text, so no number or date parsing can fail
/// on reading.
/// </summary>
[System.Serializable]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class IntYrBaseCode_Type : INotifyPropertyChanged {
    
    private string jHANullField;
    
    private string rstrField;
    
    private string valueField;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull {
        set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr {
        set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
        }
    }
    
    /// <summary>
    /// A null Value writes no text, leaving the element empty apart from its attributes.
    /// </summary>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
        set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
        }
    }
    
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// Same string-text layout as IntYrBaseCode_Type. Any text is accepted, and no set of allowed
/// values is checked when the value is assigned or read.
/// </summary>
[System.Serializable]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class IntCalcCode_Type : INotifyPropertyChanged {
    
    private string jHANullField;
    
    private string rstrField;
    
    private string valueField;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull {
        set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr {
        set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
        }
    }
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
        set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
        }
    }
    
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// Carries an int as its text, unlike the neighbouring string wrappers.
/// </summary>
[System.Serializable]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class IntTerm_Type : INotifyPropertyChanged {
    
    private string jHANullField;
    
    private string rstrField;
    
    private int valueField;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull {
        set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr {
        set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
        }
    }
    
    /// <summary>
    /// The text must parse as xsd:int. Reading "12" gives 12, while "12.0" or a number above
    /// 2147483647 makes deserialization fail. A Value that was never assigned stays 0.
    /// </summary>
    [System.Xml.Serialization.XmlTextAttribute()]
    public int Value {
        set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
        }
    }
    
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// String counterpart to the int value in IntTerm_Type, with the same two attributes. The two are
/// separate objects held in separate record fields, and nothing here keeps them consistent with
/// each other.
/// </summary>
[System.Serializable]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class IntTermUnits_Type : INotifyPropertyChanged {
    
    private string jHANullField;
    
    private string rstrField;
    
    private string valueField;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull {
        set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr {
        set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
        }
    }
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
        set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
        }
    }
    
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// Last of the string-valued wrappers. Like the others, it raises PropertyChanged on each
/// assignment of JHANull, Rstr or Value, without checking for an unchanged value.
/// </summary>
[System.Serializable]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class EvenPayCode_Type : INotifyPropertyChanged {
    
    private string jHANullField;
    
    private string rstrField;
    
    private string valueField;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull {
        set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr {
        set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
        }
    }
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
        set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
        }
    }
    
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    /// <summary>
    /// Same delegate-copy pattern as in the record class, repeated in each type because these
    /// classes share no base class.
    /// </summary>
    protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

}
