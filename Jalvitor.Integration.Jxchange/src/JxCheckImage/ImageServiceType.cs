/*
 * Declares the XML-serializable data shapes for two document inquiry exchanges. Each exchange has
 * a request and a response message contract, and their body members are built from small wrapper
 * types and nested complex types, all bound to one shared XML namespace. Every leaf wrapper keeps
 * its element text in Value, and many also carry two optional string attributes, JHANull and Rstr.
 * The complex types list their child elements in a fixed Order and end with an Any catch-all. An
 * XmlSerializer walks each message wrapper down through these nested objects, so the object graph
 * a caller builds maps one to one onto the XML element tree; no member holds logic, and every
 * property only reads or writes its private backing field.
 */
namespace JxCheckImage {
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Xml.Schema;
    
    


/// <summary>
/// Leaf wrapper that XmlSerializer writes as one element: JHANull and Rstr become attributes on it
/// and Value becomes its text content. A null attribute string is left off the element, and a null
/// Value gives an element with no text. URLDspText_Type, MktgInsertCode_Type, MktgInsertDesc_Type,
/// DftMktgInsertType_Type, DocId_Type and DocFileId_Type repeat this same three-member shape. The
/// class is sealed, so the serializer never needs mappings for derived types.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class ElecDocActType_Type {
    
    /// <summary>
    /// Backing fields are private and carry no serialization attributes, so XmlSerializer ignores
    /// them and works only through the public properties.
    /// </summary>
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

    /// <summary>
    /// XmlText maps this property to the element's character content instead of a child element,
    /// and a class may carry only one such text member beside its attributes.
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
/// Complex type whose children serialize as an ordered sequence: URLDspText, URLDest and
/// URLPositOrder, then Custom, Ver_1 and finally any extra elements. Once one member of a class
/// carries an Order value, XmlSerializer requires every element member of that class to carry one.
/// A member added here without its own Order makes serialization of the whole type fail.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class DocLinkInfo_CType {
    
    private URLDspText_Type uRLDspTextField;
    
    private URLDest_Type uRLDestField;
    
    private URLPositOrder_Type uRLPositOrderField;
    
    private Custom_CType customField;
    
    private Ver_1_CType ver_1Field;
    
    /// <summary>
    /// Receives child elements in the shared namespace that match none of the named members, so
    /// unrecognized children are kept on deserialization instead of being skipped.
    /// </summary>
    private System.Xml.XmlElement[] anyField;

    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public URLDspText_Type URLDspText {
        get {
            return this.uRLDspTextField;
        }
        set {
            this.uRLDspTextField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public URLDest_Type URLDest {
        get {
            return this.uRLDestField;
        }
        set {
            this.uRLDestField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public URLPositOrder_Type URLPositOrder {
        get {
            return this.uRLPositOrderField;
        }
        set {
            this.uRLPositOrderField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public Custom_CType Custom {
        get {
            return this.customField;
        }
        set {
            this.customField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public Ver_1_CType Ver_1 {
        get {
            return this.ver_1Field;
        }
        set {
            this.ver_1Field = value;
        }
    }

    /// <summary>
    /// Order=5 keeps the catch-all after every named child; a lower value would make the serializer
    /// write the captured elements ahead of them.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
    public System.Xml.XmlElement[] Any {
        get {
            return this.anyField;
        }
        set {
            this.anyField = value;
        }
    }
}


[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class URLDspText_Type {
    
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
/// Text-only wrapper with no attributes. DataType anyURI sets the schema type of the text to
/// anyURI, while the CLR property stays a plain string.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class URLDest_Type {
    
    private string valueField;

    [System.Xml.Serialization.XmlTextAttribute(DataType="anyURI")]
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
/// The text member is an int and can never be null, so a new instance serializes as 0. To leave the
/// position out of a message, the whole URLPositOrder wrapper on DocLinkInfo_CType must stay null,
/// which omits the element entirely.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class URLPositOrder_Type {
    
    private int valueField;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public int Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}


/// <summary>
/// Nine named children at Order 0 to 8, followed by the catch-all at 9. Its rule list nests one
/// level down into MktgInsertRuleInfo_CType and then into MktgInsertCondInfo_CType, so the XML goes
/// insert info, rules, conditions.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class DocMktgInsertInfo_CType {
    
    private MktgInsertCode_Type mktgInsertCodeField;
    
    private MktgInsertDesc_Type mktgInsertDescField;
    
    /// <summary>
    /// The element is named PgCnt even though the type is DocPgCnt_Type, because without an
    /// explicit ElementName the serializer names the element after the property.
    /// </summary>
    private DocPgCnt_Type pgCntField;
    
    private StartDt_Type startDtField;
    
    private EndDt_Type endDtField;
    
    private DftMktgInsertType_Type dftMktgInsertTypeField;
    
    private MktgInsertRuleInfo_CType[] mktgInsertRuleArrayField;
    
    private Custom_CType customField;
    
    private Ver_1_CType ver_1Field;
    
    private System.Xml.XmlElement[] anyField;

    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public MktgInsertCode_Type MktgInsertCode {
        get {
            return this.mktgInsertCodeField;
        }
        set {
            this.mktgInsertCodeField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public MktgInsertDesc_Type MktgInsertDesc {
        get {
            return this.mktgInsertDescField;
        }
        set {
            this.mktgInsertDescField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public DocPgCnt_Type PgCnt {
        get {
            return this.pgCntField;
        }
        set {
            this.pgCntField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public StartDt_Type StartDt {
        get {
            return this.startDtField;
        }
        set {
            this.startDtField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public EndDt_Type EndDt {
        get {
            return this.endDtField;
        }
        set {
            this.endDtField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public DftMktgInsertType_Type DftMktgInsertType {
        get {
            return this.dftMktgInsertTypeField;
        }
        set {
            this.dftMktgInsertTypeField = value;
        }
    }

    /// <summary>
    /// XmlArray turns this property into a container element named MktgInsertRuleArray, and
    /// XmlArrayItem names each child MktgInsertRuleInfo. Because the item is not nullable, a null
    /// entry in the array is skipped rather than written as a nil element. A null array leaves out
    /// the container, and an empty array writes an empty container.
    /// </summary>
    [System.Xml.Serialization.XmlArrayAttribute(Order=6)]
    [System.Xml.Serialization.XmlArrayItemAttribute("MktgInsertRuleInfo", IsNullable=false)]
    public MktgInsertRuleInfo_CType[] MktgInsertRuleArray {
        get {
            return this.mktgInsertRuleArrayField;
        }
        set {
            this.mktgInsertRuleArrayField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public Custom_CType Custom {
        get {
            return this.customField;
        }
        set {
            this.customField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
    public Ver_1_CType Ver_1 {
        get {
            return this.ver_1Field;
        }
        set {
            this.ver_1Field = value;
        }
    }

    [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
    public System.Xml.XmlElement[] Any {
        get {
            return this.anyField;
        }
        set {
            this.anyField = value;
        }
    }
}


[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class MktgInsertCode_Type {
    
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




[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class MktgInsertDesc_Type {
    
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




[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class DftMktgInsertType_Type {
    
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
/// One entry of MktgInsertRuleArray. PrioritySeq comes first, then the MktgInsertCondArray
/// container of conditions, then Custom, Ver_1 and the catch-all, matching Order 0 to 4.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class MktgInsertRuleInfo_CType {
    
    private PrioritySeq_Type prioritySeqField;
    
    private MktgInsertCondInfo_CType[] mktgInsertCondArrayField;
    
    private Custom_CType customField;
    
    private Ver_1_CType ver_1Field;
    
    private System.Xml.XmlElement[] anyField;

    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public PrioritySeq_Type PrioritySeq {
        get {
            return this.prioritySeqField;
        }
        set {
            this.prioritySeqField = value;
        }
    }

    /// <summary>
    /// Uses the same container-and-item mapping as MktgInsertRuleArray: the container is
    /// MktgInsertCondArray, each child is MktgInsertCondInfo, and null entries are dropped on
    /// output.
    /// </summary>
    [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
    [System.Xml.Serialization.XmlArrayItemAttribute("MktgInsertCondInfo", IsNullable=false)]
    public MktgInsertCondInfo_CType[] MktgInsertCondArray {
        get {
            return this.mktgInsertCondArrayField;
        }
        set {
            this.mktgInsertCondArrayField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public Custom_CType Custom {
        get {
            return this.customField;
        }
        set {
            this.customField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public Ver_1_CType Ver_1 {
        get {
            return this.ver_1Field;
        }
        set {
            this.ver_1Field = value;
        }
    }

    [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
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
/// Carries the JHANull and Rstr attributes like the string wrappers, but its text is an int. The
/// attributes can therefore be set while Value still serializes as a number, and as 0 if it was
/// never assigned.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class PrioritySeq_Type {
    
    private string jHANullField;
    
    private string rstrField;
    
    private int valueField;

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
    public int Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}


/// <summary>
/// Condition entry whose four value children SelOrder, SelCode, SelOperand and SelVal sit at Order
/// 0 to 3, before Custom, Ver_1 and the catch-all.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class MktgInsertCondInfo_CType {
    
    private SelOrder_Type selOrderField;
    
    private SelCode_Type selCodeField;
    
    private SelOperand_Type selOperandField;
    
    private SelVal_Type selValField;
    
    private Custom_CType customField;
    
    private Ver_1_CType ver_1Field;
    
    private System.Xml.XmlElement[] anyField;

    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public SelOrder_Type SelOrder {
        get {
            return this.selOrderField;
        }
        set {
            this.selOrderField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public SelCode_Type SelCode {
        get {
            return this.selCodeField;
        }
        set {
            this.selCodeField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public SelOperand_Type SelOperand {
        get {
            return this.selOperandField;
        }
        set {
            this.selOperandField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public SelVal_Type SelVal {
        get {
            return this.selValField;
        }
        set {
            this.selValField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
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


/// <summary>
/// Bare int text wrapper like URLPositOrder_Type: it has no attributes, and an instance whose Value
/// was never assigned writes 0.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class SelOrder_Type {
    
    private int valueField;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public int Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}




/// <summary>
/// Has the JHANull attribute but no Rstr attribute, unlike the three-member wrappers. An Rstr
/// attribute on incoming XML has no member to land in, so the serializer passes over it.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class SelCode_Type {
    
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
/// SelOperand_Type, and SelVal_Type after it, are plain string text wrappers with no attributes, so
/// they can express only the text itself.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class SelOperand_Type {
    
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




[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class SelVal_Type {
    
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
/// Message contract for the DocOptFormatInq request. IsWrapped=true places every body member inside
/// one wrapper element named DocOptFormatInq in the shared namespace, and members are emitted in
/// ascending Order. Order values only rank members against each other, so the step from 2 to 4
/// still puts Any directly after Custom.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName="DocOptFormatInq", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
public sealed class DocOptFormatInqRequest {
    
    /// <summary>
    /// No XmlArray attribute is given, so this serializes as a container element named after the
    /// field, holding ElecDocCodeInfo items. A null entry is skipped because the items are not
    /// nullable.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
    [System.Xml.Serialization.XmlArrayItemAttribute("ElecDocCodeInfo", IsNullable=false)]
    public JxCheckImage.ElecDocCodeInfo_CType[] ElecDocCodeArray;
    
    /// <summary>
    /// IsNullable=true makes a null Custom appear as an element marked xsi:nil instead of being
    /// left out of the body.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public JxCheckImage.Custom_CType Custom;
    
    /// <summary>
    /// Collects any extra body elements in the shared namespace that do not map to ElecDocCodeArray
    /// or Custom.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
    [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public System.Xml.XmlElement[] Any;
}

/// <summary>
/// Response wrapper named DocOptFormatInqResponse. It has the same three-slot layout as the
/// request, with DocOptFormatArray in place of ElecDocCodeArray.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName="DocOptFormatInqResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
public sealed class DocOptFormatInqResponse {
    
    /// <summary>
    /// XmlArray IsNullable=true writes a null DocOptFormatArray as a nil container element rather
    /// than omitting it. The DocOptFormatInfo items inside stay non-nullable, so a null item is
    /// still skipped.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
    [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
    [System.Xml.Serialization.XmlArrayItemAttribute("DocOptFormatInfo", IsNullable=false)]
    public JxCheckImage.DocOptFormatInfo_CType[] DocOptFormatArray;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public JxCheckImage.Custom_CType Custom;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
    [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public System.Xml.XmlElement[] Any;
}


/// <summary>
/// Used as the DocId member of both FormatDocInqRequest and FormatDocInqResponse, with the same
/// attribute-and-text layout as ElecDocActType_Type.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class DocId_Type {
    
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
/// Used as the DocFileId member of both FormatDocInq messages; a null Value writes the element with
/// no text, while a null wrapper writes it as xsi:nil.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class DocFileId_Type {
    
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
/// Request body for FormatDocInq: DocId, ElecDocCode, DocFileId, Cursor and MaxBytes at Order 1 to
/// 5, then Custom at 6 and the catch-all at 8. Every named member is nillable, so a member left
/// null still appears in the body as an xsi:nil element.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName="FormatDocInq", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
public sealed class FormatDocInqRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public JxCheckImage.DocId_Type DocId;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public JxCheckImage.ElecDocCode_Type ElecDocCode;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public JxCheckImage.DocFileId_Type DocFileId;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public JxCheckImage.Cursor_Type Cursor;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public JxCheckImage.MaxBytes_Type MaxBytes;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public JxCheckImage.Custom_CType Custom;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
    [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public System.Xml.XmlElement[] Any;
}

/// <summary>
/// Repeats the request's first five members at the same Order positions and with the same types.
/// Values read from a response can therefore be assigned directly to the matching fields of a new
/// FormatDocInqRequest.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName="FormatDocInqResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
public sealed class FormatDocInqResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public JxCheckImage.DocId_Type DocId;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public JxCheckImage.ElecDocCode_Type ElecDocCode;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public JxCheckImage.DocFileId_Type DocFileId;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public JxCheckImage.Cursor_Type Cursor;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public JxCheckImage.MaxBytes_Type MaxBytes;
    
    /// <summary>
    /// DocImgBytes, DocImg and MoreBytes appear only in the response and take Order 6 to 8. This
    /// pushes Custom to 9 and the catch-all to 11, so Custom sits at a different position here than
    /// in the request.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public JxCheckImage.DocImgBytes_Type DocImgBytes;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public JxCheckImage.DocImg_Type DocImg;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public JxCheckImage.MoreBytes_Type MoreBytes;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public JxCheckImage.Custom_CType Custom;
    
    /// <summary>
    /// Order=11 keeps the catch-all after every named body member, so unrecognized elements in the
    /// shared namespace are read last.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=11)]
    [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public System.Xml.XmlElement[] Any;
}
}
