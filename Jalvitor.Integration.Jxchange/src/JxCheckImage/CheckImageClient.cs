/*
 * Defines the XML shapes for a document-image search and a document-image modify exchange, plus
 * the header, account, date and statement types their payloads use. The request and response
 * classes are message contracts whose public fields become child elements of one wrapper element.
 * The other classes are data types whose properties map to child elements, attributes or text
 * content through XmlSerializer attributes. Control passes only through serialization: instances
 * are built through their public parameterless constructors, filled from incoming XML and written
 * back in the declared Order. No class holds logic or shared state, and every property only stores
 * and returns its field, so no value is checked here.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;

namespace JxCheckImage {
  /// <summary>
  /// Child elements of this type take the type's namespace by default. Because every element member
  /// carries an Order, any element property added later also needs an Order, or XmlSerializer
  /// throws when it builds the serializer for this type.
  /// </summary>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class SrchMsgRsHdr_CType {

    private jXchangeHdr_CType jXchangeHdrField;

    private SentRec_Type sentRecField;

    private MoreRec_Type moreRecField;

    private Cursor_Type cursorField;

    private TotRec_Type totRecField;

    /// <summary>
    /// Holds the items of the MsgRecInfoArray wrapper element. Null means the wrapper was absent,
    /// and an empty array means the wrapper was present but had no MsgRec children.
    /// </summary>
    private MsgRec_CType[] msgRecInfoArrayField;

    private Ver_1_CType ver_1Field;

    private System.Xml.XmlElement[] anyField;

    /// <summary>
    /// Order values fix the sequence of child elements on write and the sequence expected on read,
    /// so an element out of this sequence in incoming XML is not bound to its property.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public jXchangeHdr_CType jXchangeHdr {
      get {
        return this.jXchangeHdrField;
      }
      set {
        this.jXchangeHdrField = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    public SentRec_Type SentRec {
      get {
        return this.sentRecField;
      }
      set {
        this.sentRecField = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
    public MoreRec_Type MoreRec {
      get {
        return this.moreRecField;
      }
      set {
        this.moreRecField = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
    public Cursor_Type Cursor {
      get {
        return this.cursorField;
      }
      set {
        this.cursorField = value;
      }
    }

    /// <summary>
    /// The value is null when the element is missing. A present element always yields an integer
    /// through TotRec_Type.Value.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
    public TotRec_Type TotRec {
      get {
        return this.totRecField;
      }
      set {
        this.totRecField = value;
      }
    }

    /// <summary>
    /// Serialized as a MsgRecInfoArray wrapper holding one MsgRec element per item. IsNullable =
    /// false means a null entry in the array is skipped on write instead of appearing as a nil
    /// element.
    /// </summary>
    [System.Xml.Serialization.XmlArrayAttribute(Order = 5)]
    [System.Xml.Serialization.XmlArrayItemAttribute("MsgRec", IsNullable = false)]
    public MsgRec_CType[] MsgRecInfoArray {
      get {
        return this.msgRecInfoArrayField;
      }
      set {
        this.msgRecInfoArrayField = value;
      }
    }

    /// <summary>
    /// Sits after the data elements and before the catch-all, so it is matched only once the
    /// elements ahead of it have been read.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
    public Ver_1_CType Ver_1 {
      get {
        return this.ver_1Field;
      }
      set {
        this.ver_1Field = value;
      }
    }

    /// <summary>
    /// Being last in the order, this collects any remaining elements in the same namespace that
    /// match no named property, so extra elements survive a read-and-write round trip. Elements in
    /// other namespaces are not gathered here.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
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
  /// Wraps one integer carried as the element's text. Absence is shown by a null SentRec_Type
  /// reference, because Value itself cannot be null.
  /// </summary>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class SentRec_Type {

    private int valueField;

    /// <summary>
    /// The text must parse as an Int32. Text such as "12a" or a number past Int32.MaxValue makes
    /// deserialization fail, and a default instance is written as "0".
    /// </summary>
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
  /// Keeps the element text as an unparsed string, so no format is enforced on it.
  /// </summary>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class MoreRec_Type {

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
  /// Same shape as SentRec_Type: an integer in text content, with a default instance written as
  /// "0".
  /// </summary>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class TotRec_Type {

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
  /// Describes one search result entry and is reached through DocImgSrchResponse.DocImgSrchArray.
  /// Elements follow Orders 0 through 4, and Rstr is an attribute, which takes no Order.
  /// </summary>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class DocImgSrchInfo_CType {

    private JxCheckImage.DocName_Type docNameField;

    /// <summary>
    /// The two arrays below are written as separate wrapper elements, so each can be present, empty
    /// or absent on its own.
    /// </summary>
    private JxCheckImage.DocImgIdx_CType[] docImgIdxArrayField;

    private JxCheckImage.DocImgDetInfo_CType[] docImgDetArrayField;

    private JxCheckImage.Ver_1_CType ver_1Field;

    private System.Xml.XmlElement[] anyField;

    private string rstrField;

    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public JxCheckImage.DocName_Type DocName {
      get {
        return this.docNameField;
      }
      set {
        this.docNameField = value;
      }
    }

    /// <summary>
    /// Each item is written as a DocImgIdx element inside a DocImgIdxArray wrapper.
    /// </summary>
    [System.Xml.Serialization.XmlArrayAttribute(Order = 1)]
    [System.Xml.Serialization.XmlArrayItemAttribute("DocImgIdx", IsNullable = false)]
    public JxCheckImage.DocImgIdx_CType[] DocImgIdxArray {
      get {
        return this.docImgIdxArrayField;
      }
      set {
        this.docImgIdxArrayField = value;
      }
    }

    /// <summary>
    /// Item elements are named DocImgDetInfo, not after the property, so code that reads the raw
    /// XML must look for that name.
    /// </summary>
    [System.Xml.Serialization.XmlArrayAttribute(Order = 2)]
    [System.Xml.Serialization.XmlArrayItemAttribute("DocImgDetInfo", IsNullable = false)]
    public JxCheckImage.DocImgDetInfo_CType[] DocImgDetArray {
      get {
        return this.docImgDetArrayField;
      }
      set {
        this.docImgDetArrayField = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
    public JxCheckImage.Ver_1_CType Ver_1 {
      get {
        return this.ver_1Field;
      }
      set {
        this.ver_1Field = value;
      }
    }

    /// <summary>
    /// Captures any trailing same-namespace elements that match no named member.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
    public System.Xml.XmlElement[] Any {
      get {
        return this.anyField;
      }
      set {
        this.anyField = value;
      }
    }

    /// <summary>
    /// Written as an attribute on the element that holds this type. A null value leaves the
    /// attribute out entirely.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr {
      get {
        return this.rstrField;
      }
      set {
        this.rstrField = value;
      }
    }
  }

  /// <summary>
  /// IsWrapped with this WrapperName places every body field inside one DocImgSrch element in the
  /// given namespace. Fields are ordered by their Order values, and the gaps between those values
  /// change nothing because only their relative size counts.
  /// </summary>
  [System.ServiceModel.MessageContractAttribute(WrapperName = "DocImgSrch", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
  public sealed class DocImgSrchRequest {

    /// <summary>
    /// With no XmlArray attribute, the wrapper element takes the field name and each item is a
    /// DocImgIdx element. A null array is left out of the message.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
    [System.Xml.Serialization.XmlArrayItemAttribute("DocImgIdx", IsNullable = false)]
    public JxCheckImage.DocImgIdx_CType[] DocImgIdxArray;

    /// <summary>
    /// IsNullable = true writes a null field as an empty element marked xsi:nil rather than leaving
    /// it out.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public JxCheckImage.IdxOnly_Type IdxOnly;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public JxCheckImage.Custom_CType Custom;

    /// <summary>
    /// Order 5 places this element after Custom (3) and before Any (9), whatever the numeric gap.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public JxCheckImage.DocImgFilterType_Type DocImgFilterType;

    /// <summary>
    /// With the highest Order, this catches same-namespace body elements that follow all named
    /// fields.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 9)]
    [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public System.Xml.XmlElement[] Any;

    /// <summary>
    /// Keep a public parameterless constructor even if constructors with parameters are added,
    /// because deserialization needs one to create the object.
    /// </summary>
    public DocImgSrchRequest() {
    }
  }

  /// <summary>
  /// Mirrors the request wrapper under the DocImgSrchResponse element and uses the same
  /// nil-for-null rule on its nullable fields.
  /// </summary>
  [System.ServiceModel.MessageContractAttribute(WrapperName = "DocImgSrchResponse", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
  public sealed class DocImgSrchResponse {

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public JxCheckImage.IdxOnly_Type IdxOnly;

    /// <summary>
    /// XmlArray IsNullable = true means a null array is sent as a nil DocImgSrchArray element. An
    /// empty array is sent as an empty wrapper, so a reader can tell the two apart.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
    [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true)]
    [System.Xml.Serialization.XmlArrayItemAttribute("DocImgSrchInfo", IsNullable = false)]
    public JxCheckImage.DocImgSrchInfo_CType[] DocImgSrchArray;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public JxCheckImage.Custom_CType Custom;

    /// <summary>
    /// Shares the element name and Order 5 with the request field of the same name, so both
    /// messages place it in the same relative position.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public JxCheckImage.DocImgFilterType_Type DocImgFilterType;

    /// <summary>
    /// Collects unmatched same-namespace elements after the named body fields.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
    [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public System.Xml.XmlElement[] Any;

    public DocImgSrchResponse() {
    }
  }

  /// <summary>
  /// Carries the modified document details returned in DocImgModResponse.DocImgModInfo. Element
  /// Orders 0 through 6 fix the child sequence.
  /// </summary>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class DocImgModInfo_CType {

    private JxCheckImage.DocName_Type docNameField;

    private JxCheckImage.DocImgAuxDesc_Type docImgAuxDescField;

    private JxCheckImage.DocImgEffDt_Type docImgEffDtField;

    /// <summary>
    /// The items are named DocImgIdx, the same item name the search types use, so one index type
    /// serves both exchanges.
    /// </summary>
    private JxCheckImage.DocImgIdx_CType[] docImgIdxModArrayField;

    private JxCheckImage.Custom_CType customField;

    private JxCheckImage.Ver_1_CType ver_1Field;

    private System.Xml.XmlElement[] anyField;

    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public JxCheckImage.DocName_Type DocName {
      get {
        return this.docNameField;
      }
      set {
        this.docNameField = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    public JxCheckImage.DocImgAuxDesc_Type DocImgAuxDesc {
      get {
        return this.docImgAuxDescField;
      }
      set {
        this.docImgAuxDescField = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
    public JxCheckImage.DocImgEffDt_Type DocImgEffDt {
      get {
        return this.docImgEffDtField;
      }
      set {
        this.docImgEffDtField = value;
      }
    }

    [System.Xml.Serialization.XmlArrayAttribute(Order = 3)]
    [System.Xml.Serialization.XmlArrayItemAttribute("DocImgIdx", IsNullable = false)]
    public JxCheckImage.DocImgIdx_CType[] DocImgIdxModArray {
      get {
        return this.docImgIdxModArrayField;
      }
      set {
        this.docImgIdxModArrayField = value;
      }
    }

    /// <summary>
    /// Unlike the other element properties here, a null Custom is written as a nil element instead
    /// of being left out.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 4)]
    public JxCheckImage.Custom_CType Custom {
      get {
        return this.customField;
      }
      set {
        this.customField = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
    public JxCheckImage.Ver_1_CType Ver_1 {
      get {
        return this.ver_1Field;
      }
      set {
        this.ver_1Field = value;
      }
    }

    [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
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
  /// Keeps its flag as raw text, so no parsing or allowed-value check happens here.
  /// </summary>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class Dlt_Type {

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
  /// Wraps its body fields in a DocImgMod element. The Orders 1, 2, 4 and 6 only set the relative
  /// position of each field.
  /// </summary>
  [System.ServiceModel.MessageContractAttribute(WrapperName = "DocImgMod", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
  public sealed class DocImgModRequest {

    /// <summary>
    /// A null override list is sent as a nil element, and null entries inside the list are skipped.
    /// Each entry is named ErrOvrRd.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
    [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true)]
    [System.Xml.Serialization.XmlArrayItemAttribute("ErrOvrRd", IsNullable = false)]
    public JxCheckImage.ErrOvrRd_CType[] ErrOvrRdInfoArray;

    /// <summary>
    /// Without an XmlArray attribute, a null array is left out rather than sent as nil, which
    /// differs from ErrOvrRdInfoArray above.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
    [System.Xml.Serialization.XmlArrayItemAttribute("DocImgIdx", IsNullable = false)]
    public JxCheckImage.DocImgIdx_CType[] DocImgIdxArray;

    /// <summary>
    /// A null Dlt is sent as a nil element, and a set one is sent with its string text.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public JxCheckImage.Dlt_Type Dlt;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
    [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public System.Xml.XmlElement[] Any;

    public DocImgModRequest() {
    }
  }

  /// <summary>
  /// Wraps the modify result in a DocImgModResponse element. Each named field is nillable, so a
  /// reply can mark any of them as explicitly empty.
  /// </summary>
  [System.ServiceModel.MessageContractAttribute(WrapperName = "DocImgModResponse", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
  public sealed class DocImgModResponse {

    /// <summary>
    /// Null when the reply carries nil or leaves the element out. Callers should check it before
    /// reading nested values.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public JxCheckImage.DocImgModInfo_CType DocImgModInfo;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public JxCheckImage.RsStat_Type RsStat;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public JxCheckImage.Custom_CType Custom;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
    [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public System.Xml.XmlElement[] Any;

    public DocImgModResponse() {
    }
  }

  /// <summary>
  /// Holds three optional attributes and a text value. A null attribute property is left out of the
  /// element, and a null Value yields an element with no text.
  /// </summary>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class CustId_Type {

    private string jHANullField;

    private string rstrField;

    private string ovrrdInstRtIdField;

    private string valueField;

    /// <summary>
    /// Passed through as a raw string. Nothing here reads the flag or clears Value because of it.
    /// </summary>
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

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string OvrrdInstRtId {
      get {
        return this.ovrrdInstRtIdField;
      }
      set {
        this.ovrrdInstRtIdField = value;
      }
    }

    /// <summary>
    /// The element's text content sits alongside the three attributes on the same element.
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
  /// Groups an account identifier and its type as ordered child elements, followed by Ver_1 and a
  /// catch-all, with Rstr as an attribute.
  /// </summary>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class AccountId_CType {

    private AcctId_Type acctIdField;

    private AcctType_Type acctTypeField;

    private Ver_1_CType ver_1Field;

    private System.Xml.XmlElement[] anyField;

    private string rstrField;

    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public AcctId_Type AcctId {
      get {
        return this.acctIdField;
      }
      set {
        this.acctIdField = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    public AcctType_Type AcctType {
      get {
        return this.acctTypeField;
      }
      set {
        this.acctTypeField = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
    public Ver_1_CType Ver_1 {
      get {
        return this.ver_1Field;
      }
      set {
        this.ver_1Field = value;
      }
    }

    [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
    public System.Xml.XmlElement[] Any {
      get {
        return this.anyField;
      }
      set {
        this.anyField = value;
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
  }

  /// <summary>
  /// Same attribute-plus-text shape as CustId_Type, with MaskVal in place of OvrrdInstRtId.
  /// </summary>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class AcctId_Type {

    private string jHANullField;

    private string rstrField;

    private string maskValField;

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
    /// Stored and sent exactly as given. This class applies no masking to Value.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string MaskVal {
      get {
        return this.maskValField;
      }
      set {
        this.maskValField = value;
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
  /// Only two attributes plus the text, with no masking or override attribute.
  /// </summary>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class AcctType_Type {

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
  /// Pairs the JHANull and Rstr attributes with date-only text content.
  /// </summary>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class StartDt_Type {

    private string jHANullField;

    private string rstrField;

    private System.DateTime valueField;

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
    /// DataType "date" writes only the year-month-day part and drops any time of day, and an unset
    /// value is still written as the default DateTime's date instead of being left out.
    /// </summary>
    [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
    public System.DateTime Value {
      get {
        return this.valueField;
      }
      set {
        this.valueField = value;
      }
    }
  }

  /// <summary>
  /// Same shape as StartDt_Type. Nothing in these types checks that an end date follows a start
  /// date.
  /// </summary>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class EndDt_Type {

    private string jHANullField;

    private string rstrField;

    private System.DateTime valueField;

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
    /// Reads and writes date-only text, so a time component set in code is lost on the wire.
    /// </summary>
    [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
    public System.DateTime Value {
      get {
        return this.valueField;
      }
      set {
        this.valueField = value;
      }
    }
  }

  /// <summary>
  /// Describes one statement with nested account, date and count elements. Each child is a separate
  /// wrapper object, so a null reference means that element is missing.
  /// </summary>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class ChkImgStmtSrchInfo_CType {

    private StmtId_Type stmtIdField;

    /// <summary>
    /// Nests a full AccountId_CType element here, carrying its own Ver_1 and catch-all children.
    /// </summary>
    private AccountId_CType accountIdField;

    private StmtDt_Type stmtDtField;

    private StmtPgCnt_Type stmtPgCntField;

    private StmtEnclCnt_Type stmtEnclCntField;

    private Custom_CType customField;

    private Ver_1_CType ver_1Field;

    private System.Xml.XmlElement[] anyField;

    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public StmtId_Type StmtId {
      get {
        return this.stmtIdField;
      }
      set {
        this.stmtIdField = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    public AccountId_CType AccountId {
      get {
        return this.accountIdField;
      }
      set {
        this.accountIdField = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
    public StmtDt_Type StmtDt {
      get {
        return this.stmtDtField;
      }
      set {
        this.stmtDtField = value;
      }
    }

    /// <summary>
    /// The count is an Int32 in text, and a present but non-numeric value fails deserialization.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
    public StmtPgCnt_Type StmtPgCnt {
      get {
        return this.stmtPgCntField;
      }
      set {
        this.stmtPgCntField = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
    public StmtEnclCnt_Type StmtEnclCnt {
      get {
        return this.stmtEnclCntField;
      }
      set {
        this.stmtEnclCntField = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
    public Custom_CType Custom {
      get {
        return this.customField;
      }
      set {
        this.customField = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
    public Ver_1_CType Ver_1 {
      get {
        return this.ver_1Field;
      }
      set {
        this.ver_1Field = value;
      }
    }

    [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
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
  /// Unlike AcctId_Type, this holds only text, with no attributes.
  /// </summary>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class StmtId_Type {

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
  /// Carries no JHANull or Rstr attribute, unlike StartDt_Type and EndDt_Type. The text is still
  /// date-only.
  /// </summary>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class StmtDt_Type {

    private System.DateTime valueField;

    [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
    public System.DateTime Value {
      get {
        return this.valueField;
      }
      set {
        this.valueField = value;
      }
    }
  }

  /// <summary>
  /// Integer text content, written as "0" when the object exists but Value was never set.
  /// </summary>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class StmtPgCnt_Type {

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
  /// Same integer-text shape as StmtPgCnt_Type, so the same parse and default rules apply.
  /// </summary>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class StmtEnclCnt_Type {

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
}
