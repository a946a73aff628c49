/*
 * Defines XML-serializable shapes for collateral data in the TPG 2008 namespace: one composite
 * type and many single-value wrapper types. The composite holds two description and text pairs,
 * each followed by a version block, then a catch-all for extra elements. Each wrapper pairs two
 * optional string attributes, JHANull and Rstr, with a text value that becomes the element's
 * content, typed as string, decimal, or a DateTime mapped to xs:date. XmlSerializer fills the
 * auto-properties on read and writes them back in declared Order, leaving out null references.
 * Every type raises PropertyChanged through a RaisePropertyChanged helper that snapshots the
 * handler before invoking it.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {

/// <summary>
/// Composite element whose children come only from its properties, in a fixed sequence; being
/// sealed, no derived type can add members to this serialized shape.
/// </summary>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class CollatItemDescInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
    
    private CollatItemDesc_Type collatItemDescField;
    
    private CollatItemDescText_Type collatItemDescTextField;
    
    private Ver_1_CType ver_1Field;
    
    private CollatItemDesc_Type collatItemDetDescField;
    
    private CollatItemDescText_Type collatItemDetDescTextField;
    
    private Ver_2_CType ver_2Field;
    
    private System.Xml.XmlElement[] anyField;
    
    /// <summary>
    /// Order values 0 to 6 fix the child sequence on write and the sequence expected on read;
    /// XmlSerializer requires Order on every element member once any member uses it, so a new
    /// property needs its own Order, and inserting one in the middle means renumbering the ones
    /// after it.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public CollatItemDesc_Type CollatItemDesc {
        get;
        set;
    }
    
    /// <summary>
    /// A distinct wrapper type with the same three members as CollatItemDesc_Type, so the two can't
    /// be assigned to each other in code even though their XML looks alike.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public CollatItemDescText_Type CollatItemDescText {
        get;
        set;
    }
    
    /// <summary>
    /// Ver_1 sits at Order 2, between the first description pair and the detail pair; when it is
    /// null nothing is written and CollatItemDetDesc follows CollatItemDescText directly.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public Ver_1_CType Ver_1 {
        get;
        set;
    }
    
    /// <summary>
    /// Reuses CollatItemDesc_Type, but the element is named CollatItemDetDesc because no
    /// ElementName is given and the property name is used, so renaming this property changes the
    /// XML.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public CollatItemDesc_Type CollatItemDetDesc {
        get;
        set;
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public CollatItemDescText_Type CollatItemDetDescText {
        get;
        set;
    }
    
    /// <summary>
    /// Ver_2 closes the detail pair at Order 5, just before the catch-all elements.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public Ver_2_CType Ver_2 {
        get;
        set;
    }
    
    /// <summary>
    /// Collects, in document order, child elements in the TPG 2008 namespace that no property above
    /// matches, so they survive a read followed by a write; a null array writes no extra elements.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
    public System.Xml.XmlElement[] Any {
        get;
        set;
    }
    
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    /// <summary>
    /// Helper for change notification; with no subscribers it does nothing.
    /// </summary>
    protected void RaisePropertyChanged(string propertyName) {
        // Copies the delegate to a local first so that an unsubscribe on another thread between
        // the null check and the call can't leave a null delegate to invoke.
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            // The sender is this instance, and propertyName is passed through unchecked, so a null
            // or misspelled name still raises the event.
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// Wrapper for one description string; CollatItemDescInfo_CType uses it for both its CollatItemDesc
/// and CollatItemDetDesc children.
/// </summary>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class CollatItemDesc_Type : object, System.ComponentModel.INotifyPropertyChanged {
    
    private string jHANullField;
    
    private string rstrField;
    
    private string valueField;

    /// <summary>
    /// An XmlAttribute with no name uses the property name, so this becomes JHANull="..." on the
    /// element; a null value writes no attribute, and an absent attribute leaves the property null
    /// on read.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull {
        get;
        set;
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr {
        get;
        set;
    }
    
    /// <summary>
    /// XmlText maps the element's inner text to this property, while the two attributes stay on the
    /// same element; a null Value writes the element with attributes only.
    /// </summary>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
        get;
        set;
    }
    
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    /// <summary>
    /// Same snapshot-then-invoke pattern as the composite type's helper.
    /// </summary>
    protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// Same shape as CollatItemDesc_Type, kept as its own type so the text element carries its own type
/// name in the namespace.
/// </summary>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class CollatItemDescText_Type : object, System.ComponentModel.INotifyPropertyChanged {
    
    private string jHANullField;
    
    private string rstrField;
    
    private string valueField;

    /// <summary>
    /// Attribute members are written before any text content, whatever their declared position,
    /// because XML places attributes inside the start tag.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull {
        get;
        set;
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr {
        get;
        set;
    }
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
        get;
        set;
    }
    
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// String wrapper with the same attribute pair; XmlType gives it the type name DocLocCode_Type in
/// the TPG 2008 namespace, which the serializer uses for xsi:type and schema output.
/// </summary>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class DocLocCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
    
    private string jHANullField;
    
    private string rstrField;
    
    private string valueField;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull {
        get;
        set;
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr {
        get;
        set;
    }
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
        get;
        set;
    }
    
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// Date wrapper: the attributes stay strings while Value is a DateTime.
/// </summary>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class CollatMatDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
    
    private string jHANullField;
    
    private string rstrField;
    
    private System.DateTime valueField;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull {
        get;
        set;
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr {
        get;
        set;
    }
    
    /// <summary>
    /// DataType="date" writes only the yyyy-MM-dd part, so a value holding 2 pm reads back at
    /// midnight; DateTime is a value type, so Value is always written, and an unset one yields the
    /// date of DateTime.MinValue.
    /// </summary>
    [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
    public System.DateTime Value {
        get;
        set;
    }
    
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    /// <summary>
    /// Raising here only notifies listeners; it doesn't touch the serialized values.
    /// </summary>
    protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// Amount wrapper whose element text is parsed as a decimal.
/// </summary>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class CollatOrigValAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
    
    private string jHANullField;
    
    private string rstrField;
    
    private decimal valueField;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull {
        get;
        set;
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr {
        get;
        set;
    }
    
    /// <summary>
    /// decimal text is written in invariant form with its scale kept, so 1234.50m becomes 1234.50
    /// with no grouping or currency sign in any culture; an unset Value writes 0, and non-numeric
    /// text makes deserialization throw.
    /// </summary>
    [System.Xml.Serialization.XmlTextAttribute()]
    public decimal Value {
        get;
        set;
    }
    
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// Date wrapper with the same shape as CollatMatDt_Type.
/// </summary>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class PriceDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
    
    private string jHANullField;
    
    private string rstrField;
    
    private System.DateTime valueField;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull {
        get;
        set;
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr {
        get;
        set;
    }
    
    /// <summary>
    /// Same xs:date mapping as CollatMatDt_Type; text that isn't a valid xs:date makes
    /// deserialization of the whole document throw rather than leaving this value at its default.
    /// </summary>
    [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
    public System.DateTime Value {
        get;
        set;
    }
    
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// String code wrapper; Value is kept as raw text, so no code set is checked here and any string
/// round-trips unchanged.
/// </summary>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class CollatToLnRelCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
    
    private string jHANullField;
    
    private string rstrField;
    
    private string valueField;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull {
        get;
        set;
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr {
        get;
        set;
    }
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
        get;
        set;
    }
    
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    /// <summary>
    /// The local copy means a handler added during invocation is not called until the next raise.
    /// </summary>
    protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// Another string code wrapper with the same attribute pair and free-form text value.
/// </summary>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class CollatPrvStat_Type : object, System.ComponentModel.INotifyPropertyChanged {
    
    private string jHANullField;
    
    private string rstrField;
    
    private string valueField;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull {
        get;
        set;
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr {
        get;
        set;
    }
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
        get;
        set;
    }
    
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// Date wrapper; like the other DateTime wrappers, its Value can't be null, so omitting it means
/// clearing the whole element reference held by the parent.
/// </summary>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class CollatRecDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
    
    private string jHANullField;
    
    private string rstrField;
    
    private System.DateTime valueField;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull {
        get;
        set;
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr {
        get;
        set;
    }
    
    /// <summary>
    /// Same xs:date behaviour: the time of day and any time zone offset are dropped on write.
    /// </summary>
    [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
    public System.DateTime Value {
        get;
        set;
    }
    
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// String code wrapper sharing the JHANull and Rstr attribute pair.
/// </summary>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class CollatRecCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
    
    private string jHANullField;
    
    private string rstrField;
    
    private string valueField;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull {
        get;
        set;
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr {
        get;
        set;
    }
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
        get;
        set;
    }
    
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// Identifier kept as a string, so leading zeros and non-digit characters survive a round trip
/// intact.
/// </summary>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class CollatRecId_Type : object, System.ComponentModel.INotifyPropertyChanged {
    
    private string jHANullField;
    
    private string rstrField;
    
    private string valueField;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull {
        get;
        set;
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr {
        get;
        set;
    }
    
    /// <summary>
    /// Text content is taken as written; surrounding whitespace inside the element becomes part of
    /// Value.
    /// </summary>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
        get;
        set;
    }
    
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// Identifier wrapper shaped like CollatRecId_Type, with its own XML type name.
/// </summary>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class CollatRcptId_Type : object, System.ComponentModel.INotifyPropertyChanged {
    
    private string jHANullField;
    
    private string rstrField;
    
    private string valueField;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull {
        get;
        set;
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr {
        get;
        set;
    }
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
        get;
        set;
    }
    
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// Date wrapper with the same xs:date mapping as the other DateTime-valued types.
/// </summary>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class CollatRcptDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
    
    private string jHANullField;
    
    private string rstrField;
    
    private System.DateTime valueField;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull {
        get;
        set;
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr {
        get;
        set;
    }
    
    /// <summary>
    /// An unset Value still writes a date, so callers that mean "no date" must leave the element
    /// reference null in the parent instead.
    /// </summary>
    [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
    public System.DateTime Value {
        get;
        set;
    }
    
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// String code wrapper; the code is stored as written, with no case or length rule applied here.
/// </summary>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class CollatRegstCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
    
    private string jHANullField;
    
    private string rstrField;
    
    private string valueField;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull {
        get;
        set;
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr {
        get;
        set;
    }
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
        get;
        set;
    }
    
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// Last string wrapper in the file, with the same three serialized members as the other string
/// types.
/// </summary>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class CollatStat_Type : object, System.ComponentModel.INotifyPropertyChanged {
    
    private string jHANullField;
    
    private string rstrField;
    
    private string valueField;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull {
        get;
        set;
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr {
        get;
        set;
    }
    
    /// <summary>
    /// Maps to the element's text, and a null value here writes an element with no content rather
    /// than omitting the element.
    /// </summary>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
        get;
        set;
    }
    
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    /// <summary>
    /// Like every copy of this helper, it raises the event once per call; repeated calls with the
    /// same name each notify subscribers.
    /// </summary>
    protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

}
