/*
 * Defines the wire shapes for an entity-matching inquiry service: WCF message contracts for a
 * single match search response, a batch match inquiry request and response, and an ACH batch
 * inquiry request, plus the small XML-serializable value and record types they are built from.
 * Each message class is wrapped in one named element, and each public field becomes one body part
 * whose position follows its Order value. The record types nest value types and arrays of other
 * records, with XmlSerializer writing their children in the order their attributes give. Most
 * value types carry a single string or int as element text, some with one XML attribute beside it.
 * Nearly every record and message ends with an Any slot, so that elements in the same namespace
 * that no field models are collected on read rather than lost.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {

  /// <summary>
  /// Because IsWrapped is true, WCF nests every body part inside a single EntityMatchSrchResponse
  /// element in the service namespace. Body members are emitted in ascending Order, so the gaps in
  /// the numbering (2, 3, 20, 22, 24) only affect relative position: a new member given one of
  /// those numbers lands between its neighbours without renumbering the rest.
  /// </summary>
  [System.ServiceModel.MessageContractAttribute(WrapperName = "EntityMatchSrchResponse", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
  public sealed class EntityMatchSrchResponse {
    
    /// <summary>
    /// With XmlSerializer, IsNullable = true writes a null field as an empty element marked
    /// xsi:nil="true" rather than omitting it. A reader therefore sees the element present but nil,
    /// and every single-valued member of this message follows the same rule.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
    [System.Xml.Serialization.XmlElement(IsNullable = true)]
    public JxInquiry.ComName_Type EntityName;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
    [System.Xml.Serialization.XmlElement(IsNullable = true)]
    public JxInquiry.City_Type City;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
    [System.Xml.Serialization.XmlElement(IsNullable = true)]
    public JxInquiry.StateCode_Type StateCode;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
    [System.Xml.Serialization.XmlElement(IsNullable = true)]
    public JxInquiry.PostalCode_Type PostalCode;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
    [System.Xml.Serialization.XmlElement(IsNullable = true)]
    public JxInquiry.CntryType_Type CntryType;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 8)]
    [System.Xml.Serialization.XmlElement(IsNullable = true)]
    public JxInquiry.Cntry_Type Cntry;
    
    /// <summary>
    /// XmlArray(IsNullable = true) writes a null array as a nil wrapper element, and an empty array
    /// as an empty wrapper. Each entry is written as a child named EntityListCodeRec. Because the
    /// items have IsNullable = false, null entries are skipped instead of being written as nil
    /// children, so a three-slot array holding one null produces two EntityListCodeRec children.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 9)]
    [System.Xml.Serialization.XmlArray(IsNullable = true)]
    [System.Xml.Serialization.XmlArrayItem("EntityListCodeRec", IsNullable = false)]
    public JxInquiry.EntityListCodeRec_CType[] EntityListCodeArray;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 10)]
    [System.Xml.Serialization.XmlElement(IsNullable = true)]
    public JxInquiry.EntityType_Type EntityType;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 11)]
    [System.Xml.Serialization.XmlElement(IsNullable = true)]
    public JxInquiry.EntityConfdScore_Type EntityConfdScore;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 12)]
    [System.Xml.Serialization.XmlElement(IsNullable = true)]
    public JxInquiry.CustId_Type CustId;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 13)]
    [System.Xml.Serialization.XmlElement(IsNullable = true)]
    public JxInquiry.BirthDt_Type BirthDt;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 14)]
    [System.Xml.Serialization.XmlElement(IsNullable = true)]
    public JxInquiry.BirthDtTolr_Type BirthDtTolr;
    
    /// <summary>
    /// Same array pattern as EntityListCodeArray: a nil wrapper for null, and one EntityIdRec child
    /// per non-null entry.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 15)]
    [System.Xml.Serialization.XmlArray(IsNullable = true)]
    [System.Xml.Serialization.XmlArrayItem("EntityIdRec", IsNullable = false)]
    public JxInquiry.EntityIdRec_CType[] EntityIdArray;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 16)]
    [System.Xml.Serialization.XmlElement(IsNullable = true)]
    public JxInquiry.TrnRcptId_Type TrnRcptId;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 17)]
    [System.Xml.Serialization.XmlElement(IsNullable = true)]
    public JxInquiry.EntityMatchListType_Type EntityMatchListType;
    
    /// <summary>
    /// Per-result records are written as EntityMatchSrchRsRec children of an EntityMatchSrchRsArray
    /// wrapper. A reader that needs to tell "no results" apart from "array not sent" can rely on
    /// the difference between an empty wrapper and a nil one.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 18)]
    [System.Xml.Serialization.XmlArray(IsNullable = true)]
    [System.Xml.Serialization.XmlArrayItem("EntityMatchSrchRsRec", IsNullable = false)]
    public JxInquiry.EntityMatchSrchRsRec_CType[] EntityMatchSrchRsArray;
    
    /// <summary>
    /// Custom sits at Order 19, after the result array and before the batch and reference members
    /// at 21 and 23.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 19)]
    [System.Xml.Serialization.XmlElement(IsNullable = true)]
    public JxInquiry.Custom_CType Custom;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 21)]
    [System.Xml.Serialization.XmlElement(IsNullable = true)]
    public JxInquiry.EntityBatchId_Type EntityBatchId;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 23)]
    [System.Xml.Serialization.XmlElement(IsNullable = true)]
    public JxInquiry.TrnRef_Type TrnRef;
    
    /// <summary>
    /// XmlAnyElement restricted to the service namespace collects, on deserialization, child
    /// elements in that namespace that no other member matches. Elements from other namespaces are
    /// not gathered here. At Order 25 this is the last body part.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 25)]
    [System.Xml.Serialization.XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public System.Xml.XmlElement[] Any;

        /// <summary>
        /// XmlSerializer and WCF both create the message through a public parameterless constructor
        /// before filling its members, so removing or hiding this constructor would break
        /// deserialization.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public EntityMatchSrchResponse() {
    }
}

  /// <summary>
  /// The XmlType attribute places this type in the service namespace. XmlText makes Value the text
  /// content of whatever element refers to this type, so an EntityBatchSrcType field is written as
  /// &lt;EntityBatchSrcType&gt;text&lt;/EntityBatchSrcType&gt;, with no child element named Value.
  /// </summary>
  [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class EntityBatchSrcType_Type {
    
    private string valueField;

    [System.Xml.Serialization.XmlText]
    public string Value {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set {
      }
    }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public EntityBatchSrcType_Type() {
    }
  }

  /// <summary>
  /// A named-entity record used in EntityBatchSrcRec_CType and in both batch messages. Its five
  /// members carry Order 0 to 4, and XmlSerializer requires that once any member of a type sets
  /// Order, every serialized member does. A new property added without an Order value makes the
  /// serializer throw when it builds the mapping.
  /// </summary>
  [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class EntityNameRec_CType {
    
    private JxInquiry.ElemName_Type elemNameField;
    
    private JxInquiry.EntityCatType_Type entityCatTypeField;
    
    private JxInquiry.Custom_CType customField;
    
    private JxInquiry.Ver_1_CType ver_1Field;
    
    private System.Xml.XmlElement[] anyField;

    /// <summary>
    /// ElemName comes first among the children. Its own type pairs a text value with an optional
    /// attribute.
    /// </summary>
    [System.Xml.Serialization.XmlElement(Order=0)]
    public JxInquiry.ElemName_Type ElemName {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set {
      }
    }
    
    [System.Xml.Serialization.XmlElement(Order=1)]
    public JxInquiry.EntityCatType_Type EntityCatType {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set {
      }
    }
    
    [System.Xml.Serialization.XmlElement(Order=2)]
    public JxInquiry.Custom_CType Custom {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set {
      }
    }
    
    [System.Xml.Serialization.XmlElement(Order=3)]
    public JxInquiry.Ver_1_CType Ver_1 {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set {
      }
    }
    
    /// <summary>
    /// Order 4 puts the catch-all last, so unknown elements in the service namespace that follow
    /// the modeled children are collected here on read.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
    public System.Xml.XmlElement[] Any {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set {
      }
    }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public EntityNameRec_CType() {
    }
  }

  /// <summary>
  /// Element text plus one attribute. An instance with both set is written as &lt;ElemName
  /// OvrrdInstRtId="..."&gt;...&lt;/ElemName&gt;, and a null attribute value is left off the
  /// element.
  /// </summary>
  [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class ElemName_Type {
        private string ovrrdInstRtIdField;
        
        private string valueField;

    /// <summary>
    /// XmlAttribute serializes this member as an attribute of the element rather than as a child
    /// element, so it must stay a simple string-compatible value.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute]
    public string OvrrdInstRtId {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set {
      }
    }
    
    [System.Xml.Serialization.XmlText]
    public string Value {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set {
      }
    }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public ElemName_Type() {
    }
  }

  [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class EntityCatType_Type {
    
    private string valueField;

    [System.Xml.Serialization.XmlText]
    public string Value {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set {
      }
    }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public EntityCatType_Type() {
    }
  }

  /// <summary>
  /// A selection record. Four data children appear in fixed Order 0 to 3, followed by Custom, Ver_1
  /// and the Any catch-all. It appears as SelRec items in EntityBatchSrcRec_CType.SelArray and in
  /// the SelArray of both batch messages.
  /// </summary>
  [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class SelRec_CType {
    
    private JxInquiry.SelOrder_Type selOrderField;
    
    private JxInquiry.SelCode_Type selCodeField;
    
    private JxInquiry.SelOperand_Type selOperandField;
    
    private JxInquiry.SelVal_Type selValField;
    
    private JxInquiry.Custom_CType customField;
    
    private JxInquiry.Ver_1_CType ver_1Field;
    
    private System.Xml.XmlElement[] anyField;
    
    /// <summary>
    /// Order 0 makes SelOrder the first child. Its type carries an int as element text.
    /// </summary>
    [System.Xml.Serialization.XmlElement(Order=0)]
    public JxInquiry.SelOrder_Type SelOrder {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set {
      }
    }
    
    [System.Xml.Serialization.XmlElement(Order=1)]
    public JxInquiry.SelCode_Type SelCode {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set {
      }
    }
    
    [System.Xml.Serialization.XmlElement(Order=2)]
    public JxInquiry.SelOperand_Type SelOperand {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set {
      }
    }
    
    [System.Xml.Serialization.XmlElement(Order=3)]
    public JxInquiry.SelVal_Type SelVal {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set {
      }
    }
    
    [System.Xml.Serialization.XmlElement(Order=4)]
    public JxInquiry.Custom_CType Custom {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set {
      }
    }
    
    [System.Xml.Serialization.XmlElement(Order=5)]
    public JxInquiry.Ver_1_CType Ver_1 {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set {
      }
    }
    
    [System.Xml.Serialization.XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
    public System.Xml.XmlElement[] Any {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set {
      }
    }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public SelRec_CType() {
    }
  }

  /// <summary>
  /// The text content is read as an xs:int. For example, &lt;SelOrder&gt;3&lt;/SelOrder&gt; yields
  /// 3, while text that is not a valid integer, or one outside the Int32 range, makes
  /// deserialization fail.
  /// </summary>
  [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class SelOrder_Type {
    
    /// <summary>
    /// An int field starts at 0 until something assigns it.
    /// </summary>
    private int valueField;

    [System.Xml.Serialization.XmlText]
    public int Value {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set {
      }
    }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public SelOrder_Type() {
    }
  }

  /// <summary>
  /// Pairs element text with a JHANull attribute. ACHNACHAFile_Type and OFIRsDlvryType_Type in this
  /// file have the same shape, so a change to how that attribute is handled applies to all three.
  /// </summary>
  [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class SelCode_Type {
    
    private string jHANullField;
    
    private string valueField;

    /// <summary>
    /// Written as an attribute of the SelCode element beside its text. A null value omits the
    /// attribute.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute]
    public string JHANull {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set {
      }
    }
    
    [System.Xml.Serialization.XmlText]
    public string Value {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set {
      }
    }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public SelCode_Type() {
    }
  }

  /// <summary>
  /// Text-only value type for the SelOperand child of a selection record.
  /// </summary>
  [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class SelOperand_Type {
    
    private string valueField;

    [System.Xml.Serialization.XmlText]
    public string Value {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set {
      }
    }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public SelOperand_Type() {
    }
  }

  /// <summary>
  /// Text-only value type for the SelVal child, which follows SelOperand at Order 3.
  /// </summary>
  [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class SelVal_Type {
    
    private string valueField;

    [System.Xml.Serialization.XmlText]
    public string Value {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set {
      }
    }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public SelVal_Type() {
    }
  }

  /// <summary>
  /// A batch source record that groups one source type value with an array of EntityNameRec_CType
  /// and an array of SelRec_CType. It is the item type of EntityBatchSrcArray in both batch
  /// messages. As in the other record types, every member sets Order.
  /// </summary>
  [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class EntityBatchSrcRec_CType {
    
    private JxInquiry.EntityBatchSrcType_Type entityBatchSrcTypeField;
    
    private JxInquiry.EntityNameRec_CType[] entityNameArrayField;
    
    private JxInquiry.SelRec_CType[] selArrayField;
    
    private JxInquiry.Custom_CType customField;
    
    private JxInquiry.Ver_1_CType ver_1Field;
    
    private System.Xml.XmlElement[] anyField;

    [System.Xml.Serialization.XmlElement(Order=0)]
    public JxInquiry.EntityBatchSrcType_Type EntityBatchSrcType {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set {
      }
    }
    
    /// <summary>
    /// No IsNullable is set on this XmlArray, so a null EntityNameArray is left out of the output
    /// entirely. SelArray below instead writes a nil wrapper, and readers see the two cases
    /// differently.
    /// </summary>
    [System.Xml.Serialization.XmlArray(Order=1)]
    [System.Xml.Serialization.XmlArrayItem("EntityNameRec", IsNullable=false)]
    public JxInquiry.EntityNameRec_CType[] EntityNameArray {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set {
      }
    }
    
    /// <summary>
    /// IsNullable = true writes a null SelArray as a nil wrapper element. Items named SelRec skip
    /// null entries.
    /// </summary>
    [System.Xml.Serialization.XmlArray(IsNullable= true, Order=2)]
    [System.Xml.Serialization.XmlArrayItem("SelRec", IsNullable=false)]
    public JxInquiry.SelRec_CType[] SelArray {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set {
      }
    }
    
    [System.Xml.Serialization.XmlElement(Order=3)]
    public JxInquiry.Custom_CType Custom {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set {
      }
    }
    
    [System.Xml.Serialization.XmlElement(Order=4)]
    public JxInquiry.Ver_1_CType Ver_1 {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set {
      }
    }
    
    /// <summary>
    /// The catch-all sits at Order 5, after all modeled children.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
    public System.Xml.XmlElement[] Any {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set {
      }
    }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public EntityBatchSrcRec_CType() {
    }
  }

  /// <summary>
  /// Text-only value type used as the ConsmRefId body part of both the batch match request and the
  /// ACH batch request.
  /// </summary>
  [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class ConsmRefId_Type {
    
    private string valueField;

    [System.Xml.Serialization.XmlText]
    public string Value {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set {
      }
    }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public ConsmRefId_Type() {
    }
  }

  /// <summary>
  /// Text-only value type carried only by the EntityMatchBatchInqResponse message, at Order 7.
  /// </summary>
  [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class EntityBatchRefId_Type {
    
    private string valueField;

    [System.Xml.Serialization.XmlText]
    public string Value {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set {
      }
    }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public EntityBatchRefId_Type() {
    }
  }

  /// <summary>
  /// Text-only value type for the RsStat body part of the batch response.
  /// </summary>
  [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class RsStat_Type {
    
    private string valueField;

    [System.Xml.Serialization.XmlText]
    public string Value {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set {
      }
    }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public RsStat_Type() {
    }
  }

  /// <summary>
  /// The wrapper element is named EntityMatchBatchInq, without a Request suffix, while the response
  /// wraps in EntityMatchBatchInqResponse. The numbering starts at Order 2 and skips 8, 10 and 12.
  /// </summary>
  [System.ServiceModel.MessageContractAttribute(WrapperName = "EntityMatchBatchInq", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
  public sealed class EntityMatchBatchInqRequest {
    
    /// <summary>
    /// Only XmlArrayItem is given, so the wrapper keeps the member name and is not nullable. A null
    /// array is therefore omitted from the request, whereas the response's EntityNameArray writes a
    /// nil wrapper.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
    [System.Xml.Serialization.XmlArrayItem("EntityNameRec", IsNullable = false)]
    public JxInquiry.EntityNameRec_CType[] EntityNameArray;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
    [System.Xml.Serialization.XmlArray(IsNullable = true)]
    [System.Xml.Serialization.XmlArrayItem("EntityListCodeRec", IsNullable = false)]
    public JxInquiry.EntityListCodeRec_CType[] EntityListCodeArray;
    
    /// <summary>
    /// SelRec items use the same record type that EntityBatchSrcRec_CType nests. Here a top-level
    /// selection array travels beside the batch source array.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
    [System.Xml.Serialization.XmlArray(IsNullable = true)]
    [System.Xml.Serialization.XmlArrayItem("SelRec", IsNullable = false)]
    public JxInquiry.SelRec_CType[] SelArray;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
    [System.Xml.Serialization.XmlElement(IsNullable = true)]
    public JxInquiry.EntityConfdScore_Type EntityConfdScore;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
    [System.Xml.Serialization.XmlElement(IsNullable = true)]
    public JxInquiry.BirthDtTolr_Type BirthDtTolr;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
    [System.Xml.Serialization.XmlElement(IsNullable = true)]
    public JxInquiry.Custom_CType Custom;
    
    /// <summary>
    /// Each EntityBatchSrcRec child carries its own name array and selection array. A null
    /// EntityBatchSrcArray is written as a nil wrapper because IsNullable is true.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 9)]
    [System.Xml.Serialization.XmlArray(IsNullable = true)]
    [System.Xml.Serialization.XmlArrayItem("EntityBatchSrcRec", IsNullable = false)]
    public JxInquiry.EntityBatchSrcRec_CType[] EntityBatchSrcArray;
    
    /// <summary>
    /// At Order 11, ConsmRefId follows the batch source array.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 11)]
    [System.Xml.Serialization.XmlElement(IsNullable = true)]
    public JxInquiry.ConsmRefId_Type ConsmRefId;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 13)]
    [System.Xml.Serialization.XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public System.Xml.XmlElement[] Any;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public EntityMatchBatchInqRequest() {
    }
  }

  /// <summary>
  /// This response shares eight members with EntityMatchBatchInqRequest, and EntityNameArray
  /// through BirthDtTolr keep Orders 2 to 6 in both. Custom moves from 7 to 9 and
  /// EntityBatchSrcArray from 9 to 11. It adds EntityBatchSrcType, EntityBatchRefId and RsStat, and
  /// carries no ConsmRefId.
  /// </summary>
  [System.ServiceModel.MessageContractAttribute(WrapperName = "EntityMatchBatchInqResponse", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
  public sealed class EntityMatchBatchInqResponse {
    
    /// <summary>
    /// Order 1 makes the batch source type the first part inside the response wrapper.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
    [System.Xml.Serialization.XmlElement(IsNullable = true)]
    public JxInquiry.EntityBatchSrcType_Type EntityBatchSrcType;
    
    /// <summary>
    /// Unlike the request's member of the same name, this array is declared nullable, so a null
    /// value is sent as a nil wrapper rather than dropped.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
    [System.Xml.Serialization.XmlArray(IsNullable = true)]
    [System.Xml.Serialization.XmlArrayItem("EntityNameRec", IsNullable = false)]
    public JxInquiry.EntityNameRec_CType[] EntityNameArray;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
    [System.Xml.Serialization.XmlArray(IsNullable = true)]
    [System.Xml.Serialization.XmlArrayItem("EntityListCodeRec", IsNullable = false)]
    public JxInquiry.EntityListCodeRec_CType[] EntityListCodeArray;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
    [System.Xml.Serialization.XmlArray(IsNullable = true)]
    [System.Xml.Serialization.XmlArrayItem("SelRec", IsNullable = false)]
    public JxInquiry.SelRec_CType[] SelArray;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
    [System.Xml.Serialization.XmlElement(IsNullable = true)]
    public JxInquiry.EntityConfdScore_Type EntityConfdScore;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
    [System.Xml.Serialization.XmlElement(IsNullable = true)]
    public JxInquiry.BirthDtTolr_Type BirthDtTolr;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
    [System.Xml.Serialization.XmlElement(IsNullable = true)]
    public JxInquiry.EntityBatchRefId_Type EntityBatchRefId;
    
    /// <summary>
    /// RsStat at Order 8 falls between EntityBatchRefId and Custom.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 8)]
    [System.Xml.Serialization.XmlElement(IsNullable = true)]
    public JxInquiry.RsStat_Type RsStat;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 9)]
    [System.Xml.Serialization.XmlElement(IsNullable = true)]
    public JxInquiry.Custom_CType Custom;
    
    /// <summary>
    /// Same EntityBatchSrcRec item type as the request, placed at Order 11 here instead of 9.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 11)]
    [System.Xml.Serialization.XmlArray(IsNullable = true)]
    [System.Xml.Serialization.XmlArrayItem("EntityBatchSrcRec", IsNullable = false)]
    public JxInquiry.EntityBatchSrcRec_CType[] EntityBatchSrcArray;
    
    /// <summary>
    /// The Any catch-all at Order 13 is the last part in both batch messages.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 13)]
    [System.Xml.Serialization.XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public System.Xml.XmlElement[] Any;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public EntityMatchBatchInqResponse() {
    }
  }

  /// <summary>
  /// Element text plus a JHANull attribute, used as the first body part of
  /// EntityACHBatchInqRequest.
  /// </summary>
  [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class ACHNACHAFile_Type {
    
    private string jHANullField;
    
    private string valueField;

    [System.Xml.Serialization.XmlAttribute]
    public string JHANull {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set {
      }
    }
    
    [System.Xml.Serialization.XmlText]
    public string Value {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set {
      }
    }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public ACHNACHAFile_Type() {
    }
  }

  /// <summary>
  /// Text-only value type with the same XmlText pattern as the other single-value types.
  /// </summary>
  [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class ACHFileType_Type {
    
    private string valueField;

    [System.Xml.Serialization.XmlText]
    public string Value {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set {
      }
    }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public ACHFileType_Type() {
    }
  }

  /// <summary>
  /// Text-only value type for the OFIFileName body part of the ACH batch request.
  /// </summary>
  [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class OFIFileName_Type {
    
    private string valueField;

    [System.Xml.Serialization.XmlText]
    public string Value {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set {
      }
    }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public OFIFileName_Type() {
    }
  }

  /// <summary>
  /// Element text plus a JHANull attribute, the same shape as SelCode_Type and ACHNACHAFile_Type.
  /// </summary>
  [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class OFIRsDlvryType_Type {
    
    private string jHANullField;
    
    private string valueField;

    [System.Xml.Serialization.XmlAttribute]
    public string JHANull {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set {
      }
    }
    
    [System.Xml.Serialization.XmlText]
    public string Value {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set {
      }
    }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public OFIRsDlvryType_Type() {
    }
  }

  /// <summary>
  /// Wrapped in an EntityACHBatchInq element. Body parts use Orders 1, 4, 6, 7, 9 and 11, so they
  /// go out as ACHNACHAFile, Custom, OFIFileName, OFIRsDlvryType, ConsmRefId and Any.
  /// </summary>
  [System.ServiceModel.MessageContractAttribute(WrapperName = "EntityACHBatchInq", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
  public sealed class EntityACHBatchInqRequest {
    
    /// <summary>
    /// With IsNullable = true, a null ACHNACHAFile is sent as a nil element, and a value that also
    /// sets JHANull is written with that attribute beside its text.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
    [System.Xml.Serialization.XmlElement(IsNullable = true)]
    public JxInquiry.ACHNACHAFile_Type ACHNACHAFile;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
    [System.Xml.Serialization.XmlElement(IsNullable = true)]
    public JxInquiry.Custom_CType Custom;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
    [System.Xml.Serialization.XmlElement(IsNullable = true)]
    public JxInquiry.OFIFileName_Type OFIFileName;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
    [System.Xml.Serialization.XmlElement(IsNullable = true)]
    public JxInquiry.OFIRsDlvryType_Type OFIRsDlvryType;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 9)]
    [System.Xml.Serialization.XmlElement(IsNullable = true)]
    public JxInquiry.ConsmRefId_Type ConsmRefId;
    
    /// <summary>
    /// Collects unmodeled elements in the service namespace. At Order 11 it follows ConsmRefId.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 11)]
    [System.Xml.Serialization.XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public System.Xml.XmlElement[] Any;

        /// <summary>
        /// Public parameterless constructor needed for WCF and XmlSerializer to create the request
        /// before filling its members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public EntityACHBatchInqRequest() {
    }
  }
}
