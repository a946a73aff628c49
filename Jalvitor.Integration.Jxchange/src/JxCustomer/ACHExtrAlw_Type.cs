/*
 * Maps a set of XML payload shapes to C# objects for XmlSerializer, all under one shared XML
 * namespace. Most classes are small wrappers that carry one text value plus two optional string
 * attributes, JHANull and Rstr; two of these wrappers hold a decimal as their text instead of a
 * string. CashMgmtAcctInfo_CType is the composite: it holds forty ordered child elements, four of
 * whose wrapper types are defined here, followed by a catch-all array for unrecognised elements.
 * Every property setter stores the value and then raises PropertyChanged on its own object. A
 * listener therefore sees edits made in code and also the assignments XmlSerializer makes while
 * reading a document.
 */
using System;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
/// <summary>
/// Wraps one string carried as element text together with the JHANull and Rstr attributes. When
/// nested, the XML element name comes from the parent member that holds the object, since the class
/// itself only fixes the namespace. The class is sealed and its members are plain get/set pairs, so
/// any checking of the text happens in code that builds or reads these objects.
/// </summary>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class WireActAlw_Type : object, System.ComponentModel.INotifyPropertyChanged {
    
    /// <summary>
    /// Backing store for the JHANull attribute; while it is null, the attribute is left out of the
    /// serialized element entirely.
    /// </summary>
    private string jHANullField;
    
    /// <summary>
    /// Backing store for Rstr; like JHANull it starts null, so a freshly constructed instance
    /// writes neither attribute.
    /// </summary>
    private string rstrField;
    
    /// <summary>
    /// Text content of the element; while it is null, the element is written with no character
    /// content.
    /// </summary>
    private string valueField;
    
    /// <summary>
    /// Serialized as an attribute named after the property, so setting JHANull to "x" yields
    /// JHANull="x" on the element, with the string passed through as given.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull {
        get {
            return this.jHANullField;
        }
        set {
            // The field is written before the event fires, so a handler that reads JHANull back
            // inside PropertyChanged already sees the new value; swapping these two lines would
            // hand handlers the old one.
            this.jHANullField = value;
            this.RaisePropertyChanged("JHANull");
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr {
        get {
            return this.rstrField;
        }
        set {
            // The event is raised on every assignment, even when the new value equals the old one,
            // so listeners cannot use it alone to detect a real change.
            this.rstrField = value;
            this.RaisePropertyChanged("Rstr");
        }
    }
    
    /// <summary>
    /// XmlText maps this property to the element's character content rather than to a child
    /// element. With Value "A" and Rstr "B", the output is shaped like &lt;Name
    /// Rstr="B"&gt;A&lt;/Name&gt;, where Name is the parent member's element name.
    /// </summary>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        }
    }

    /// <summary>
    /// Raised by each setter in this class. It is per instance, so a listener on a parent object
    /// does not hear edits made to this wrapper's own properties.
    /// </summary>
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Notification helper shared by the three setters. The string passed in must match the
    /// property name exactly, because listeners match on it, and a mistyped name would go unheard.
    /// </summary>
    protected void RaisePropertyChanged(string propertyName)
    {
        // Copying the delegate to a local before the null test means that a handler removed on
        // another thread between the test and the call cannot turn the invocation into a
        // NullReferenceException.
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        // With no subscribers, nothing is allocated: the event args object is only created inside
        // this branch.
        if ((propertyChanged != null))
        {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// Same attribute pair as the string wrappers, but the element text is typed as decimal.
/// XmlSerializer therefore parses and formats it in invariant form rather than passing raw text
/// through.
/// </summary>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class ACHExtrFeeAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
    
    private string jHANullField;
    
    private string rstrField;
    
    /// <summary>
    /// A decimal cannot be null, so this starts at 0. An instance that is never given a Value still
    /// writes its element with text 0, and this class has no way to emit an element with empty
    /// text.
    /// </summary>
    private decimal valueField;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull {
        get {
            return this.jHANullField;
        }
        set {
            this.jHANullField = value;
            this.RaisePropertyChanged("JHANull");
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr {
        get {
            return this.rstrField;
        }
        set {
            this.rstrField = value;
            this.RaisePropertyChanged("Rstr");
        }
    }
    
    /// <summary>
    /// Written through XmlConvert, which keeps the decimal's scale: 12.5m becomes "12.5" while
    /// 12.50m becomes "12.50", and a culture-specific comma separator never appears. On reading,
    /// text that is not a valid xs:decimal, such as "12,5", makes deserialization throw.
    /// </summary>
    [System.Xml.Serialization.XmlTextAttribute()]
    public decimal Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        }
    }

    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Each wrapper class in this file carries its own copy of this helper rather than inheriting
    /// one. A change to how notifications are raised has to be repeated in every class here.
    /// </summary>
    protected void RaisePropertyChanged(string propertyName)
    {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null))
        {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// String wrapper with the same shape as WireActAlw_Type. Because Value stays a string, text such
/// as "007" keeps its leading zeros through a read and write.
/// </summary>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class ACHExtrAnlysId_Type : object, System.ComponentModel.INotifyPropertyChanged {
    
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
            this.RaisePropertyChanged("JHANull");
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr {
        get {
            return this.rstrField;
        }
        set {
            this.rstrField = value;
            // Setting Rstr to null notifies like any other assignment, and the attribute then
            // disappears from the next serialization.
            this.RaisePropertyChanged("Rstr");
        }
    }
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        }
    }

    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Declared protected on a sealed class, so only this class's own setters can call it.
    /// </summary>
    protected void RaisePropertyChanged(string propertyName)
    {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null))
        {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// Another string wrapper with the shared JHANull/Rstr pair. An instance keeps no link to the
/// parent holding it, so one object placed under two parents is written once under each.
/// </summary>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class ACHChgStmtType_Type : object, System.ComponentModel.INotifyPropertyChanged {
    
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
            this.RaisePropertyChanged("JHANull");
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr {
        get {
            return this.rstrField;
        }
        set {
            this.rstrField = value;
            this.RaisePropertyChanged("Rstr");
        }
    }
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        }
    }

    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    protected void RaisePropertyChanged(string propertyName)
    {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null))
        {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// Composite record in which each property becomes a child element. Elements are written in the
/// sequence set by their Order values 0 through 40, not by the position of fields or properties in
/// the class. Most members come in triples that share a prefix: an Alw or Data member, an AnlysId
/// member and a FeeAmt member, each typed by its own wrapper class. Replacing a child raises this
/// object's PropertyChanged, while editing a child's Value in place raises only the child's event.
/// </summary>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class CashMgmtAcctInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
    
    /// <summary>
    /// Each of these fields is null until it is set in code or filled by the serializer.
    /// </summary>
    private AccountId_CType accountIdField;
    
    private ComName_Type comNameField;
    
    private PriorDayTrnAlw_Type priorDayTrnAlwField;
    
    private PriorDayTrnAnlysId_Type priorDayTrnAnlysIdField;
    
    private PriorDayTrnFeeAmt_Type priorDayTrnFeeAmtField;
    
    private CurDayTrnAlw_Type curDayTrnAlwField;
    
    private CurDayTrnAnlysId_Type curDayTrnAnlysIdField;
    
    private CurDayTrnFeeAmt_Type curDayTrnFeeAmtField;
    
    private TrnHistAlw_Type trnHistAlwField;
    
    private TrnHistAnlysId_Type trnHistAnlysIdField;
    
    private TrnHistFeeAmt_Type trnHistFeeAmtField;
    
    private StopPmtAddAlw_Type stopPmtAddAlwField;
    
    private StopPmtAddAnlysId_Type stopPmtAddAnlysIdField;
    
    private StopPmtAddFeeAmt_Type stopPmtAddFeeAmtField;
    
    private StopPmtInqAlw_Type stopPmtInqAlwField;
    
    private StopPmtInqAnlysId_Type stopPmtInqAnlysIdField;
    
    private StopPmtInqFeeAmt_Type stopPmtInqFeeAmtField;
    
    private StmtRetrvAlw_Type stmtRetrvAlwField;
    
    private StmtRetrvAnlysId_Type stmtRetrvAnlysIdField;
    
    private StmtRetrvFeeAmt_Type stmtRetrvFeeAmtField;
    
    private XferAlw_Type xferAlwField;
    
    private XferAnlysId_Type xferAnlysIdField;
    
    private XferFeeAmt_Type xferFeeAmtField;
    
    private XferBalType_Type xferBalTypeField;
    
    private ExtcAlw_Type extcAlwField;
    
    private ExtcAnlysId_Type extcAnlysIdField;
    
    private ExtcFeeAmt_Type extcFeeAmtField;
    
    private ImportPosPayData_Type importPosPayDataField;
    
    private ImportPosPayAnlysId_Type importPosPayAnlysIdField;
    
    private ImportPosPayFeeAmt_Type importPosPayFeeAmtField;
    
    private IncCombAcct_Type incCombAcctField;
    
    private CrtPrtExtcType_Type crtPrtExtcTypeField;
    
    private ImportAcctReconData_Type importAcctReconDataField;
    
    private ImportAcctReconAnlysId_Type importAcctReconAnlysIdField;
    
    private ImportAcctReconFeeAmt_Type importAcctReconFeeAmtField;
    
    private ImportAcctReconPlnData_Type importAcctReconPlnDataField;
    
    private ImportAcctReconPlnAnlysId_Type importAcctReconPlnAnlysIdField;
    
    private ImportAcctReconPlnFeeAmt_Type importAcctReconPlnFeeAmtField;
    
    private LnPmtAlw_Type lnPmtAlwField;
    
    private Ver_1_CType ver_1Field;
    
    /// <summary>
    /// Holds extra elements from the document's namespace that no named property matched. They are
    /// kept as raw XmlElement nodes, so they can be written back on the next serialization.
    /// </summary>
    private System.Xml.XmlElement[] anyField;
    
    /// <summary>
    /// IsNullable=true means that leaving AccountId null writes &lt;AccountId xsi:nil="true" /&gt;
    /// instead of omitting it, so a receiver can tell an explicit null from an absent value. Every
    /// serialized member carries an Order, which XmlSerializer requires once any member uses one; a
    /// new property added without one makes construction of the serializer throw.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
    public AccountId_CType AccountId
    {
        get
        {
            return this.accountIdField;
        }
        set
        {
            this.accountIdField = value;
            this.RaisePropertyChanged("AccountId");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
    public ComName_Type ComName
    {
        get
        {
            return this.comNameField;
        }
        set
        {
            this.comNameField = value;
            this.RaisePropertyChanged("ComName");
        }
    }
    
    /// <summary>
    /// First triple: PriorDayTrnAlw, PriorDayTrnAnlysId and PriorDayTrnFeeAmt sit at Order 2, 3 and
    /// 4. Their wrapper classes are defined further down in this file, and the FeeAmt one holds a
    /// decimal.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
    public PriorDayTrnAlw_Type PriorDayTrnAlw
    {
        get
        {
            return this.priorDayTrnAlwField;
        }
        set
        {
            this.priorDayTrnAlwField = value;
            this.RaisePropertyChanged("PriorDayTrnAlw");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
    public PriorDayTrnAnlysId_Type PriorDayTrnAnlysId
    {
        get
        {
            return this.priorDayTrnAnlysIdField;
        }
        set
        {
            this.priorDayTrnAnlysIdField = value;
            this.RaisePropertyChanged("PriorDayTrnAnlysId");
        }
    }
    
    /// <summary>
    /// PriorDayTrnFeeAmt's Value is a decimal, so when this member is non-null its text always
    /// appears, for example 0 for an amount never set. When the member itself is null, it becomes a
    /// nil element.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
    public PriorDayTrnFeeAmt_Type PriorDayTrnFeeAmt
    {
        get
        {
            return this.priorDayTrnFeeAmtField;
        }
        set
        {
            this.priorDayTrnFeeAmtField = value;
            this.RaisePropertyChanged("PriorDayTrnFeeAmt");
        }
    }
    
    /// <summary>
    /// CurDayTrnAlw continues the pattern at Order 5, and the matching AnlysId and FeeAmt members
    /// follow at 6 and 7. Its wrapper is the last class in this file.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
    public CurDayTrnAlw_Type CurDayTrnAlw
    {
        get
        {
            return this.curDayTrnAlwField;
        }
        set
        {
            this.curDayTrnAlwField = value;
            this.RaisePropertyChanged("CurDayTrnAlw");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
    public CurDayTrnAnlysId_Type CurDayTrnAnlysId
    {
        get
        {
            return this.curDayTrnAnlysIdField;
        }
        set
        {
            this.curDayTrnAnlysIdField = value;
            this.RaisePropertyChanged("CurDayTrnAnlysId");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
    public CurDayTrnFeeAmt_Type CurDayTrnFeeAmt
    {
        get
        {
            return this.curDayTrnFeeAmtField;
        }
        set
        {
            this.curDayTrnFeeAmtField = value;
            this.RaisePropertyChanged("CurDayTrnFeeAmt");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
    public TrnHistAlw_Type TrnHistAlw
    {
        get
        {
            return this.trnHistAlwField;
        }
        set
        {
            this.trnHistAlwField = value;
            this.RaisePropertyChanged("TrnHistAlw");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
    public TrnHistAnlysId_Type TrnHistAnlysId
    {
        get
        {
            return this.trnHistAnlysIdField;
        }
        set
        {
            this.trnHistAnlysIdField = value;
            this.RaisePropertyChanged("TrnHistAnlysId");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
    public TrnHistFeeAmt_Type TrnHistFeeAmt
    {
        get
        {
            return this.trnHistFeeAmtField;
        }
        set
        {
            this.trnHistFeeAmtField = value;
            this.RaisePropertyChanged("TrnHistFeeAmt");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
    public StopPmtAddAlw_Type StopPmtAddAlw
    {
        get
        {
            return this.stopPmtAddAlwField;
        }
        set
        {
            this.stopPmtAddAlwField = value;
            this.RaisePropertyChanged("StopPmtAddAlw");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
    public StopPmtAddAnlysId_Type StopPmtAddAnlysId
    {
        get
        {
            return this.stopPmtAddAnlysIdField;
        }
        set
        {
            this.stopPmtAddAnlysIdField = value;
            this.RaisePropertyChanged("StopPmtAddAnlysId");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
    public StopPmtAddFeeAmt_Type StopPmtAddFeeAmt
    {
        get
        {
            return this.stopPmtAddFeeAmtField;
        }
        set
        {
            this.stopPmtAddFeeAmtField = value;
            this.RaisePropertyChanged("StopPmtAddFeeAmt");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
    public StopPmtInqAlw_Type StopPmtInqAlw
    {
        get
        {
            return this.stopPmtInqAlwField;
        }
        set
        {
            this.stopPmtInqAlwField = value;
            this.RaisePropertyChanged("StopPmtInqAlw");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
    public StopPmtInqAnlysId_Type StopPmtInqAnlysId
    {
        get
        {
            return this.stopPmtInqAnlysIdField;
        }
        set
        {
            this.stopPmtInqAnlysIdField = value;
            this.RaisePropertyChanged("StopPmtInqAnlysId");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
    public StopPmtInqFeeAmt_Type StopPmtInqFeeAmt
    {
        get
        {
            return this.stopPmtInqFeeAmtField;
        }
        set
        {
            this.stopPmtInqFeeAmtField = value;
            this.RaisePropertyChanged("StopPmtInqFeeAmt");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
    public StmtRetrvAlw_Type StmtRetrvAlw
    {
        get
        {
            return this.stmtRetrvAlwField;
        }
        set
        {
            this.stmtRetrvAlwField = value;
            this.RaisePropertyChanged("StmtRetrvAlw");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
    public StmtRetrvAnlysId_Type StmtRetrvAnlysId
    {
        get
        {
            return this.stmtRetrvAnlysIdField;
        }
        set
        {
            this.stmtRetrvAnlysIdField = value;
            this.RaisePropertyChanged("StmtRetrvAnlysId");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
    public StmtRetrvFeeAmt_Type StmtRetrvFeeAmt
    {
        get
        {
            return this.stmtRetrvFeeAmtField;
        }
        set
        {
            this.stmtRetrvFeeAmtField = value;
            this.RaisePropertyChanged("StmtRetrvFeeAmt");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
    public XferAlw_Type XferAlw
    {
        get
        {
            return this.xferAlwField;
        }
        set
        {
            this.xferAlwField = value;
            this.RaisePropertyChanged("XferAlw");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
    public XferAnlysId_Type XferAnlysId
    {
        get
        {
            return this.xferAnlysIdField;
        }
        set
        {
            this.xferAnlysIdField = value;
            this.RaisePropertyChanged("XferAnlysId");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
    public XferFeeAmt_Type XferFeeAmt
    {
        get
        {
            return this.xferFeeAmtField;
        }
        set
        {
            this.xferFeeAmtField = value;
            this.RaisePropertyChanged("XferFeeAmt");
        }
    }
    
    /// <summary>
    /// XferBalType breaks the triple pattern, sitting at 23 right after the Xfer triple at 20
    /// through 22. Because the sequence 0..40 is dense, a new member placed between existing ones
    /// needs the Order values after it shifted to keep each value unique.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
    public XferBalType_Type XferBalType
    {
        get
        {
            return this.xferBalTypeField;
        }
        set
        {
            this.xferBalTypeField = value;
            this.RaisePropertyChanged("XferBalType");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
    public ExtcAlw_Type ExtcAlw
    {
        get
        {
            return this.extcAlwField;
        }
        set
        {
            this.extcAlwField = value;
            this.RaisePropertyChanged("ExtcAlw");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
    public ExtcAnlysId_Type ExtcAnlysId
    {
        get
        {
            return this.extcAnlysIdField;
        }
        set
        {
            this.extcAnlysIdField = value;
            this.RaisePropertyChanged("ExtcAnlysId");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
    public ExtcFeeAmt_Type ExtcFeeAmt
    {
        get
        {
            return this.extcFeeAmtField;
        }
        set
        {
            this.extcFeeAmtField = value;
            this.RaisePropertyChanged("ExtcFeeAmt");
        }
    }
    
    /// <summary>
    /// From here the Import groups put a Data member in place of Alw at the head of each triple:
    /// ImportPosPay at 27 to 29, ImportAcctRecon at 32 to 34 and ImportAcctReconPln at 35 to 37.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
    public ImportPosPayData_Type ImportPosPayData
    {
        get
        {
            return this.importPosPayDataField;
        }
        set
        {
            this.importPosPayDataField = value;
            this.RaisePropertyChanged("ImportPosPayData");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=28)]
    public ImportPosPayAnlysId_Type ImportPosPayAnlysId
    {
        get
        {
            return this.importPosPayAnlysIdField;
        }
        set
        {
            this.importPosPayAnlysIdField = value;
            this.RaisePropertyChanged("ImportPosPayAnlysId");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=29)]
    public ImportPosPayFeeAmt_Type ImportPosPayFeeAmt
    {
        get
        {
            return this.importPosPayFeeAmtField;
        }
        set
        {
            this.importPosPayFeeAmtField = value;
            this.RaisePropertyChanged("ImportPosPayFeeAmt");
        }
    }
    
    /// <summary>
    /// IncCombAcct and CrtPrtExtcType, at 30 and 31, are single members sitting between the
    /// ImportPosPay and ImportAcctRecon groups.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=30)]
    public IncCombAcct_Type IncCombAcct
    {
        get
        {
            return this.incCombAcctField;
        }
        set
        {
            this.incCombAcctField = value;
            this.RaisePropertyChanged("IncCombAcct");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=31)]
    public CrtPrtExtcType_Type CrtPrtExtcType
    {
        get
        {
            return this.crtPrtExtcTypeField;
        }
        set
        {
            this.crtPrtExtcTypeField = value;
            this.RaisePropertyChanged("CrtPrtExtcType");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=32)]
    public ImportAcctReconData_Type ImportAcctReconData
    {
        get
        {
            return this.importAcctReconDataField;
        }
        set
        {
            this.importAcctReconDataField = value;
            this.RaisePropertyChanged("ImportAcctReconData");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=33)]
    public ImportAcctReconAnlysId_Type ImportAcctReconAnlysId
    {
        get
        {
            return this.importAcctReconAnlysIdField;
        }
        set
        {
            this.importAcctReconAnlysIdField = value;
            this.RaisePropertyChanged("ImportAcctReconAnlysId");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=34)]
    public ImportAcctReconFeeAmt_Type ImportAcctReconFeeAmt
    {
        get
        {
            return this.importAcctReconFeeAmtField;
        }
        set
        {
            this.importAcctReconFeeAmtField = value;
            this.RaisePropertyChanged("ImportAcctReconFeeAmt");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=35)]
    public ImportAcctReconPlnData_Type ImportAcctReconPlnData
    {
        get
        {
            return this.importAcctReconPlnDataField;
        }
        set
        {
            this.importAcctReconPlnDataField = value;
            this.RaisePropertyChanged("ImportAcctReconPlnData");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=36)]
    public ImportAcctReconPlnAnlysId_Type ImportAcctReconPlnAnlysId
    {
        get
        {
            return this.importAcctReconPlnAnlysIdField;
        }
        set
        {
            this.importAcctReconPlnAnlysIdField = value;
            this.RaisePropertyChanged("ImportAcctReconPlnAnlysId");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=37)]
    public ImportAcctReconPlnFeeAmt_Type ImportAcctReconPlnFeeAmt
    {
        get
        {
            return this.importAcctReconPlnFeeAmtField;
        }
        set
        {
            this.importAcctReconPlnFeeAmtField = value;
            this.RaisePropertyChanged("ImportAcctReconPlnFeeAmt");
        }
    }
    
    /// <summary>
    /// LnPmtAlw at 38 is the last member marked IsNullable, and it has no AnlysId or FeeAmt
    /// companions.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=38)]
    public LnPmtAlw_Type LnPmtAlw
    {
        get
        {
            return this.lnPmtAlwField;
        }
        set
        {
            this.lnPmtAlwField = value;
            this.RaisePropertyChanged("LnPmtAlw");
        }
    }
    
    /// <summary>
    /// No IsNullable here, so a null Ver_1 is simply skipped on output, and on input a missing
    /// element leaves the property null.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Order=39)]
    public Ver_1_CType Ver_1
    {
        get
        {
            return this.ver_1Field;
        }
        set
        {
            this.ver_1Field = value;
            this.RaisePropertyChanged("Ver_1");
        }
    }
    
    /// <summary>
    /// XmlAnyElement with this Namespace collects, during deserialization, elements in that
    /// namespace that match no named property; elements in other namespaces are not gathered here.
    /// On output, the array's nodes are written last, at Order 40, and a null array writes nothing.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=40)]
    public System.Xml.XmlElement[] Any
    {
        get
        {
            return this.anyField;
        }
        set
        {
            // Assigning a new array raises Any, but replacing an element inside the existing array
            // does not, since this setter never runs.
            this.anyField = value;
            this.RaisePropertyChanged("Any");
        }
    }

    /// <summary>
    /// Raised only by this object's own forty-one property setters, never by changes inside child
    /// wrappers.
    /// </summary>
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    protected void RaisePropertyChanged(string propertyName)
    {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null))
        {
            // Each raise builds a fresh PropertyChangedEventArgs that carries only the property
            // name, so listeners must read the property to get the new value.
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// String wrapper used by CashMgmtAcctInfo_CType.PriorDayTrnAlw at Order 2. The parent's IsNullable
/// only decides whether a missing wrapper is written as nil; a present wrapper with a null Value
/// writes an element with no text.
/// </summary>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class PriorDayTrnAlw_Type : object, System.ComponentModel.INotifyPropertyChanged {
    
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
            this.RaisePropertyChanged("JHANull");
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr {
        get {
            return this.rstrField;
        }
        set {
            this.rstrField = value;
            this.RaisePropertyChanged("Rstr");
        }
    }
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        }
    }

    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    protected void RaisePropertyChanged(string propertyName)
    {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null))
        {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// Used by PriorDayTrnAnlysId at Order 3. Its Value is a string even where the text looks numeric,
/// so "0042" round-trips as written, whereas the decimal FeeAmt sibling would parse it to 42m and
/// write back "42".
/// </summary>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class PriorDayTrnAnlysId_Type : object, System.ComponentModel.INotifyPropertyChanged {
    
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
            this.RaisePropertyChanged("JHANull");
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr {
        get {
            return this.rstrField;
        }
        set {
            this.rstrField = value;
            this.RaisePropertyChanged("Rstr");
        }
    }
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        }
    }

    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    protected void RaisePropertyChanged(string propertyName)
    {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null))
        {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// Decimal wrapper for the parent's PriorDayTrnFeeAmt at Order 4, with the same layout and
/// formatting rules as ACHExtrFeeAmt_Type.
/// </summary>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class PriorDayTrnFeeAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
    
    private string jHANullField;
    
    private string rstrField;
    
    /// <summary>
    /// Defaults to 0. An amount whose magnitude exceeds decimal.MaxValue, about 7.9e28, makes
    /// parsing throw instead of being clipped.
    /// </summary>
    private decimal valueField;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull {
        get {
            return this.jHANullField;
        }
        set {
            this.jHANullField = value;
            this.RaisePropertyChanged("JHANull");
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr {
        get {
            return this.rstrField;
        }
        set {
            this.rstrField = value;
            this.RaisePropertyChanged("Rstr");
        }
    }
    
    /// <summary>
    /// For example, reading &lt;PriorDayTrnFeeAmt Rstr="R"&gt;3.75&lt;/PriorDayTrnFeeAmt&gt; leaves
    /// JHANull null and sets Rstr to "R" and Value to 3.75m. Each assignment goes through its
    /// setter and raises its own notification.
    /// </summary>
    [System.Xml.Serialization.XmlTextAttribute()]
    public decimal Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        }
    }

    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    protected void RaisePropertyChanged(string propertyName)
    {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null))
        {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// String wrapper for CurDayTrnAlw at Order 5. It has the same shape as PriorDayTrnAlw_Type, but
/// the two are distinct C# types, so one cannot be assigned where the other is expected even though
/// their XML looks alike.
/// </summary>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class CurDayTrnAlw_Type : object, System.ComponentModel.INotifyPropertyChanged {
    
    private string jHANullField;
    
    private string rstrField;
    
    private string valueField;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull {
        get {
            return this.jHANullField;
        }
        set {
            // Null is accepted and notifies like any other value, after which the JHANull
            // attribute is omitted when the object is next serialized.
            this.jHANullField = value;
            this.RaisePropertyChanged("JHANull");
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr {
        get {
            return this.rstrField;
        }
        set {
            this.rstrField = value;
            this.RaisePropertyChanged("Rstr");
        }
    }
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        }
    }

    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    protected void RaisePropertyChanged(string propertyName)
    {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null))
        {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
}
