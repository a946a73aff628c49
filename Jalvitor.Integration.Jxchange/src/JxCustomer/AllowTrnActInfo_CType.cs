/*
 * Defines three classes that XmlSerializer reads and writes in one schema namespace. The container
 * holds an AllowTrnAct_Type element, a Ver_1_CType element and an array of extra elements from
 * that namespace. The two leaf types each map two string properties to attributes and a third to
 * the element's text. Every setter stores its field first and then raises PropertyChanged with the
 * property name, so a listener that reads the property sees the new value. No setter compares the
 * old and new values, so assigning the same value again still raises the event.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer {

/// <summary>
/// Child elements are written as AllowTrnAct, then Ver_1, then any extra elements. Once Order is
/// set on one serialized member, XmlSerializer requires it on every one, so a new property here
/// needs its own Order value.
/// </summary>
[SerializableAttribute]
[XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class AllowTrnActInfo_CType: INotifyPropertyChanged {
    private AllowTrnAct_Type allowTrnActField;

    private Ver_1_CType ver_1Field;

    private System.Xml.XmlElement[] anyField;

    public event PropertyChangedEventHandler PropertyChanged;
    
    /// <summary>
    /// IsNullable=true makes a null AllowTrnAct serialize as an empty element marked xsi:nil
    /// instead of being left out, and such an element reads back as null.
    /// </summary>
    [XmlElementAttribute(IsNullable=true, Order=0)]
    public AllowTrnAct_Type AllowTrnAct {
        get {
            return this.allowTrnActField;
        }
        set {
            this.allowTrnActField = value;
            this.RaisePropertyChanged("AllowTrnAct");
        }
    }
    
    /// <summary>
    /// Ver_1 has no IsNullable, so a null value is simply omitted from the output.
    /// </summary>
    [XmlElementAttribute(Order=1)]
    public Ver_1_CType Ver_1 {
        get {
            return this.ver_1Field;
        }
        set {
            this.ver_1Field = value;
            this.RaisePropertyChanged("Ver_1");
        }
    }
    
    /// <summary>
    /// During deserialization, elements in this namespace that match no named property are
    /// collected here and written back after Ver_1, so unrecognised content survives a round trip.
    /// Only assigning a new array raises PropertyChanged; changing items inside the stored array
    /// does not.
    /// </summary>
    [XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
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
    /// Takes a local copy of the handler so that a subscriber removing itself on another thread
    /// between the null test and the call cannot cause a NullReferenceException.
    /// </summary>
    protected void RaisePropertyChanged(string propertyName) {
        var propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// JHANull and Rstr become attributes of the element and Value becomes its text; a null attribute
/// string is not written at all.
/// </summary>
[SerializableAttribute]
[XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class AllowTrnAct_Type: INotifyPropertyChanged {
    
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
    
    /// <summary>
    /// Holds the element's text content, e.g. &lt;AllowTrnAct Rstr="x"&gt;Y&lt;/AllowTrnAct&gt;
    /// reads as Rstr "x" and Value "Y".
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
/// Has the same attribute-and-text layout as AllowTrnAct_Type, with all three members as strings,
/// so its text is taken as read with no parsing.
/// </summary>
[SerializableAttribute]
[XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class CrBureauRptCode_Type: INotifyPropertyChanged {
    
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
