/*
 * Defines a record class for a card entry and eight leaf element types, all read and written by
 * XmlSerializer in one schema namespace. The record's fourteen properties map to child elements at
 * Order 0 to 13: Ver_1 to Ver_4 elements sit between groups of fields, and an Any array comes last
 * to hold unmatched elements. Each leaf type pairs string attributes with a text Value, which is a
 * string in five of them and an int in three. Every setter assigns its field and then raises
 * PropertyChanged with the property name, whether or not the value changed.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer {

/// <summary>
/// Elements are written in this order: the six card fields, Ver_1, EFTCardStat, Ver_2,
/// EFTCardStatType, Ver_3, CustId, Ver_4, then Any. To insert a property, the later Order values
/// must be renumbered, and every serialized member must keep an Order or XmlSerializer rejects the
/// type.
/// </summary>
[SerializableAttribute]
[XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class EFTCardInfoRec_CType: INotifyPropertyChanged {
    private EFTCardText_Type eFTCardTextField;

    private EFTCardNum_Type eFTCardNumField;

    private EFTCardSufxNum_Type eFTCardSufxNumField;

    private EFTCardType_Type eFTCardTypeField;

    private POSCardIssuedNum_Type pOSCardIssuedNumField;

    private ATMCardIssuedNum_Type aTMCardIssuedNumField;

    private Ver_1_CType ver_1Field;

    private EFTCardStat_Type eFTCardStatField;

    private Ver_2_CType ver_2Field;

    private EFTCardStatType_Type eFTCardStatTypeField;

    private Ver_3_CType ver_3Field;

    private CustId_Type custIdField;

    private Ver_4_CType ver_4Field;

    private System.Xml.XmlElement[] anyField;

    public event PropertyChangedEventHandler PropertyChanged;
    
    /// <summary>
    /// A null EFTCardText is written as &lt;EFTCardText xsi:nil="true"/&gt;. The first six card
    /// fields, EFTCardStat and EFTCardStatType all use IsNullable, so a null one still appears in
    /// the output as a nil element.
    /// </summary>
    [XmlElementAttribute(IsNullable=true, Order=0)]
    public EFTCardText_Type EFTCardText {
        get {
            return this.eFTCardTextField;
        }
        set {
            // The field is assigned before the event fires, so a handler that reads EFTCardText
            // already sees the new object.
            this.eFTCardTextField = value;
            this.RaisePropertyChanged("EFTCardText");
        }
    }
    
    [XmlElementAttribute(IsNullable=true, Order=1)]
    public EFTCardNum_Type EFTCardNum {
        get {
            return this.eFTCardNumField;
        }
        set {
            this.eFTCardNumField = value;
            this.RaisePropertyChanged("EFTCardNum");
        }
    }
    
    /// <summary>
    /// EFTCardSufxNum and both IssuedNum properties hold int-valued leaf types. The nil form
    /// appears only when the whole object is null; once an object is present, its int text is
    /// always written, and it is 0 until Value is set.
    /// </summary>
    [XmlElementAttribute(IsNullable=true, Order=2)]
    public EFTCardSufxNum_Type EFTCardSufxNum {
        get {
            return this.eFTCardSufxNumField;
        }
        set {
            this.eFTCardSufxNumField = value;
            this.RaisePropertyChanged("EFTCardSufxNum");
        }
    }
    
    [XmlElementAttribute(IsNullable=true, Order=3)]
    public EFTCardType_Type EFTCardType {
        get {
            return this.eFTCardTypeField;
        }
        set {
            this.eFTCardTypeField = value;
            this.RaisePropertyChanged("EFTCardType");
        }
    }
    
    [XmlElementAttribute(IsNullable=true, Order=4)]
    public POSCardIssuedNum_Type POSCardIssuedNum {
        get {
            return this.pOSCardIssuedNumField;
        }
        set {
            this.pOSCardIssuedNumField = value;
            this.RaisePropertyChanged("POSCardIssuedNum");
        }
    }
    
    [XmlElementAttribute(IsNullable=true, Order=5)]
    public ATMCardIssuedNum_Type ATMCardIssuedNum {
        get {
            return this.aTMCardIssuedNumField;
        }
        set {
            this.aTMCardIssuedNumField = value;
            this.RaisePropertyChanged("ATMCardIssuedNum");
        }
    }
    
    /// <summary>
    /// Ver_1 through Ver_4 and CustId have no IsNullable, so a null value for any of them is left
    /// out of the XML entirely instead of being written as nil.
    /// </summary>
    [XmlElementAttribute(Order=6)]
    public Ver_1_CType Ver_1 {
        get {
            return this.ver_1Field;
        }
        set {
            this.ver_1Field = value;
            this.RaisePropertyChanged("Ver_1");
        }
    }
    
    [XmlElementAttribute(IsNullable=true, Order=7)]
    public EFTCardStat_Type EFTCardStat {
        get {
            return this.eFTCardStatField;
        }
        set {
            this.eFTCardStatField = value;
            this.RaisePropertyChanged("EFTCardStat");
        }
    }
    
    /// <summary>
    /// Order 8 places Ver_2 directly after EFTCardStat. With every property set, that part of the
    /// output runs EFTCardStat, Ver_2, EFTCardStatType, Ver_3.
    /// </summary>
    [XmlElementAttribute(Order=8)]
    public Ver_2_CType Ver_2 {
        get {
            return this.ver_2Field;
        }
        set {
            this.ver_2Field = value;
            this.RaisePropertyChanged("Ver_2");
        }
    }
    
    [XmlElementAttribute(IsNullable=true, Order=9)]
    public EFTCardStatType_Type EFTCardStatType {
        get {
            return this.eFTCardStatTypeField;
        }
        set {
            this.eFTCardStatTypeField = value;
            this.RaisePropertyChanged("EFTCardStatType");
        }
    }
    
    [XmlElementAttribute(Order=10)]
    public Ver_3_CType Ver_3 {
        get {
            return this.ver_3Field;
        }
        set {
            this.ver_3Field = value;
            this.RaisePropertyChanged("Ver_3");
        }
    }
    
    /// <summary>
    /// CustId is at Order 11, so it is written after Ver_3 and before Ver_4; moving it means
    /// changing the Order values of its neighbours as well.
    /// </summary>
    [XmlElementAttribute(Order=11)]
    public CustId_Type CustId {
        get {
            return this.custIdField;
        }
        set {
            this.custIdField = value;
            this.RaisePropertyChanged("CustId");
        }
    }
    
    [XmlElementAttribute(Order=12)]
    public Ver_4_CType Ver_4 {
        get {
            return this.ver_4Field;
        }
        set {
            this.ver_4Field = value;
            this.RaisePropertyChanged("Ver_4");
        }
    }
    
    /// <summary>
    /// Collects elements from this namespace that match none of the thirteen named properties,
    /// keeps them in the order they were read, and writes them after Ver_4. The setter stores the
    /// array reference, so changing its items later raises no PropertyChanged.
    /// </summary>
    [XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=13)]
    public System.Xml.XmlElement[] Any {
        get {
            return this.anyField;
        }
        set {
            this.anyField = value;
            this.RaisePropertyChanged("Any");
        }
    }
    
    /// <summary>
    /// Reads the event into a local once, so the null test and the invocation see the same delegate
    /// even if handlers are removed at the same time on another thread.
    /// </summary>
    protected void RaisePropertyChanged(string propertyName) {
        var propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// A string-valued leaf with JHANull and Rstr attributes. A null attribute string is left out of
/// the output, and a null Value gives an element with no text.
/// </summary>
[SerializableAttribute]
[XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class EFTCardText_Type: INotifyPropertyChanged {
    
    private string jHANullField;
    
    private string rstrField;
    
    private string valueField;

    public event PropertyChangedEventHandler PropertyChanged;

    [XmlAttributeAttribute]
    public string JHANull {
        get {
            return this.jHANullField;
        }
        set {
            this.jHANullField = value;
            this.RaisePropertyChanged("JHANull");
        }
    }
    
    [XmlAttributeAttribute]
    public string Rstr {
        get {
            return this.rstrField;
        }
        set {
            this.rstrField = value;
            this.RaisePropertyChanged("Rstr");
        }
    }
    
    [XmlTextAttribute()]
    public string Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        }
    }
    
    protected void RaisePropertyChanged(string propertyName) {
        var propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// Carries two attributes that the other leaf types here lack, MaskVal and SrchType. XmlSerializer
/// writes all four attributes in declaration order (JHANull, MaskVal, SrchType, Rstr) before the
/// text content.
/// </summary>
[SerializableAttribute]
[XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class EFTCardNum_Type: INotifyPropertyChanged {
    
    private string jHANullField;
    
    private string maskValField;
    
    private string srchTypeField;
    
    private string rstrField;
    
    private string valueField;

    public event PropertyChangedEventHandler PropertyChanged;

    [XmlAttributeAttribute]
    public string JHANull {
        get {
            return this.jHANullField;
        }
        set {
            this.jHANullField = value;
            this.RaisePropertyChanged("JHANull");
        }
    }
    
    [XmlAttributeAttribute]
    public string MaskVal {
        get {
            return this.maskValField;
        }
        set {
            this.maskValField = value;
            this.RaisePropertyChanged("MaskVal");
        }
    }
    
    [XmlAttributeAttribute]
    public string SrchType {
        get {
            return this.srchTypeField;
        }
        set {
            this.srchTypeField = value;
            this.RaisePropertyChanged("SrchType");
        }
    }
    
    [XmlAttributeAttribute]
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
    /// Value stays a string, so the text is kept exactly as read, including any leading zeros, and
    /// no format is checked here.
    /// </summary>
    [XmlTextAttribute()]
    public string Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        }
    }
    
    protected void RaisePropertyChanged(string propertyName) {
        var propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// Value is an int, so XmlSerializer parses the element text as xs:int. Text "2" gives Value 2,
/// while text that is not a valid integer, or is outside Int32 range, makes deserialization throw.
/// </summary>
[SerializableAttribute]
[XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class EFTCardSufxNum_Type: INotifyPropertyChanged {
    
    private string jHANullField;
    
    private string rstrField;
    
    private int valueField;

    public event PropertyChangedEventHandler PropertyChanged;

    [XmlAttributeAttribute]
    public string JHANull {
        get {
            return this.jHANullField;
        }
        set {
            this.jHANullField = value;
            this.RaisePropertyChanged("JHANull");
        }
    }
    
    [XmlAttributeAttribute]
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
    /// An int has no null, so a newly created instance writes its text as 0 until Value is
    /// assigned.
    /// </summary>
    [XmlTextAttribute()]
    public int Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        }
    }
    
    protected void RaisePropertyChanged(string propertyName) {
        var propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// Has the same string attribute-and-text layout as EFTCardText_Type, with no parsing of the text.
/// </summary>
[SerializableAttribute]
[XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class EFTCardType_Type: INotifyPropertyChanged {
    
    private string jHANullField;
    
    private string rstrField;
    
    private string valueField;

    public event PropertyChangedEventHandler PropertyChanged;

    [XmlAttributeAttribute]
    public string JHANull {
        get {
            return this.jHANullField;
        }
        set {
            this.jHANullField = value;
            this.RaisePropertyChanged("JHANull");
        }
    }
    
    [XmlAttributeAttribute]
    public string Rstr {
        get {
            return this.rstrField;
        }
        set {
            this.rstrField = value;
            this.RaisePropertyChanged("Rstr");
        }
    }
    
    [XmlTextAttribute()]
    public string Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        }
    }
    
    protected void RaisePropertyChanged(string propertyName) {
        var propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// Int-valued like EFTCardSufxNum_Type, so the same xs:int parsing and default-zero rules apply to
/// its text.
/// </summary>
[SerializableAttribute]
[XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class POSCardIssuedNum_Type: INotifyPropertyChanged {
    
    private string jHANullField;
    
    private string rstrField;
    
    private int valueField;

    public event PropertyChangedEventHandler PropertyChanged;

    [XmlAttributeAttribute]
    public string JHANull {
        get {
            return this.jHANullField;
        }
        set {
            this.jHANullField = value;
            this.RaisePropertyChanged("JHANull");
        }
    }
    
    [XmlAttributeAttribute]
    public string Rstr {
        get {
            return this.rstrField;
        }
        set {
            this.rstrField = value;
            this.RaisePropertyChanged("Rstr");
        }
    }
    
    [XmlTextAttribute()]
    public int Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        }
    }
    
    protected void RaisePropertyChanged(string propertyName) {
        var propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// Shares the int Value shape of POSCardIssuedNum_Type. For example, text "10" reads as Value 10,
/// and a Value of 0 writes the text 0.
/// </summary>
[SerializableAttribute]
[XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class ATMCardIssuedNum_Type: INotifyPropertyChanged {
    
    private string jHANullField;
    
    private string rstrField;
    
    private int valueField;

    public event PropertyChangedEventHandler PropertyChanged;

    [XmlAttributeAttribute]
    public string JHANull {
        get {
            return this.jHANullField;
        }
        set {
            this.jHANullField = value;
            this.RaisePropertyChanged("JHANull");
        }
    }
    
    [XmlAttributeAttribute]
    public string Rstr {
        get {
            return this.rstrField;
        }
        set {
            this.rstrField = value;
            this.RaisePropertyChanged("Rstr");
        }
    }
    
    [XmlTextAttribute()]
    public int Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        }
    }
    
    protected void RaisePropertyChanged(string propertyName) {
        var propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// A string-valued leaf used at Order 7 of the record, between Ver_1 and Ver_2; any text is
/// accepted as it stands.
/// </summary>
[SerializableAttribute]
[XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class EFTCardStat_Type: INotifyPropertyChanged {
    
    private string jHANullField;
    
    private string rstrField;
    
    private string valueField;

    public event PropertyChangedEventHandler PropertyChanged;

    [XmlAttributeAttribute]
    public string JHANull {
        get {
            return this.jHANullField;
        }
        set {
            this.jHANullField = value;
            this.RaisePropertyChanged("JHANull");
        }
    }
    
    [XmlAttributeAttribute]
    public string Rstr {
        get {
            return this.rstrField;
        }
        set {
            this.rstrField = value;
            this.RaisePropertyChanged("Rstr");
        }
    }
    
    [XmlTextAttribute()]
    public string Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        }
    }
    
    protected void RaisePropertyChanged(string propertyName) {
        var propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// A string-valued leaf used at Order 9 of the record. Because Value is a string, no parsing
/// happens and text of any form round-trips unchanged.
/// </summary>
[SerializableAttribute]
[XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class EFTCardStatType_Type: INotifyPropertyChanged {
    
    private string jHANullField;
    
    private string rstrField;
    
    private string valueField;

    public event PropertyChangedEventHandler PropertyChanged;

    [XmlAttributeAttribute]
    public string JHANull {
        get {
            return this.jHANullField;
        }
        set {
            this.jHANullField = value;
            this.RaisePropertyChanged("JHANull");
        }
    }
    
    [XmlAttributeAttribute]
    public string Rstr {
        get {
            return this.rstrField;
        }
        set {
            this.rstrField = value;
            this.RaisePropertyChanged("Rstr");
        }
    }
    
    [XmlTextAttribute()]
    public string Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        }
    }
    
    protected void RaisePropertyChanged(string propertyName) {
        var propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
}
