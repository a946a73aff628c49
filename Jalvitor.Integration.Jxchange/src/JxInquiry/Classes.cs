/*
 * Declares the XML and WCF message shapes for a transfer search and for one collateral item search
 * record, all bound to a single shared XML namespace. Small wrapper types each carry one XML text
 * value. Some of them also carry the two string attributes JHANull and Rstr, or only JHANull. The
 * larger record and message types refer to these wrappers by type name. XferSrchRequest and
 * XferSrchResponse are wrapped WCF message contracts whose body members are written in ascending
 * Order. CollatItemSrchRec_CType fixes an explicit element sequence from 0 to 18, and each of
 * these three types ends with an Any array for extra elements in the namespace.
 */
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    /// <summary>
    /// XmlType puts this type's schema name, taken from the class name, into the shared namespace,
    /// so XML that uses this type must be in that namespace to match.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FutXferNSFCode_Type {
        /// <summary>
        /// XmlSerializer ignores private fields, so these fields add nothing to the XML; only the
        /// public members with XML attributes below shape the element.
        /// </summary>
        private string jHANullField;
        private string rstrField;
        private string valueField;
        /// <summary>
        /// XmlAttribute writes this member as an attribute on the same element that holds Value as
        /// its text, for example &lt;Elem JHANull="a" Rstr="b"&gt;text&lt;/Elem&gt;, not as a child
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
            // NoInlining stops the JIT from inlining this accessor into its callers, so each call
            // runs as a separate method call.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
        /// <summary>
        /// XmlText makes Value the element's character content. A type may have only one XmlText
        /// member next to its attributes, so a second text member would make XmlSerializer reject
        /// the type.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public string Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
    }
    /// <summary>
    /// Has the same three-part shape as FutXferNSFCode_Type: two string attributes plus string text
    /// content.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FutXferLateChgCode_Type {
        private string jHANullField;
        private string rstrField;
        private string valueField;
        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
        [System.Xml.Serialization.XmlText()]
        public string Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
    }
    /// <summary>
    /// Same shape as the code types, but the text content is read and written as an integer.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FutXferOccr_Type {
        private string jHANullField;
        private string rstrField;
        /// <summary>
        /// Because the text maps to an int, the element cannot hold an empty value; absence has to
        /// be shown by leaving the element out.
        /// </summary>
        private int valueField;
        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
        /// <summary>
        /// XmlSerializer parses this text as xs:int. Text such as "abc" or a number beyond Int32
        /// fails deserialization with an InvalidOperationException that wraps the parse error.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public int Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
    }
    /// <summary>
    /// Another string code wrapper, with JHANull and Rstr attributes and string text, serialized
    /// the same way as FutXferNSFCode_Type.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FutXferMatPmtCode_Type {
        private string jHANullField;
        private string rstrField;
        private string valueField;
        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
        [System.Xml.Serialization.XmlText()]
        public string Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
    }
    /// <summary>
    /// Uses the same attribute-plus-text layout as the transfer code types, under its own schema
    /// type name.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RcptDlvryMthd_Type {
        private string jHANullField;
        private string rstrField;
        private string valueField;
        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
        [System.Xml.Serialization.XmlText()]
        public string Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
    }
    /// <summary>
    /// Same attribute-plus-text layout, so &lt;X JHANull="..." Rstr="..."&gt;value&lt;/X&gt; maps
    /// the two attributes and the text.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrtPartRcpt_Type {
        private string jHANullField;
        private string rstrField;
        private string valueField;
        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
        [System.Xml.Serialization.XmlText()]
        public string Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
    }
    /// <summary>
    /// Unlike the code types above, this type has no Rstr attribute, so an Rstr attribute in
    /// incoming XML has no member to map to.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DayOfWeek_Type {
        private string jHANullField;
        private string valueField;
        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
        /// <summary>
        /// The text content is kept as a string, so XmlSerializer applies no enumeration or format
        /// check to it.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public string Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
    }
    /// <summary>
    /// Same layout as DayOfWeek_Type: a JHANull attribute plus string text.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DayOfWeekOccur_Type {
        private string jHANullField;
        private string valueField;
        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
        [System.Xml.Serialization.XmlText()]
        public string Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
    }
    /// <summary>
    /// The description types from here on have no attributes; the element carries only its text
    /// content.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FutXferUseLnAmtDesc_Type {
        private string valueField;
        [System.Xml.Serialization.XmlText()]
        public string Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
    }
    /// <summary>
    /// Text-only wrapper, serialized as &lt;Elem&gt;text&lt;/Elem&gt; with no attributes.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FutXferUseLnDtDesc_Type {
        private string valueField;
        [System.Xml.Serialization.XmlText()]
        public string Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
    }
    /// <summary>
    /// Text-only wrapper with the same single-member layout as FutXferUseLnAmtDesc_Type.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FutXferNSFDesc_Type {
        private string valueField;
        [System.Xml.Serialization.XmlText()]
        public string Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
    }
    /// <summary>
    /// Text-only wrapper; attributes on the incoming element have no member here.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FutXferLateChgDesc_Type {
        private string valueField;
        [System.Xml.Serialization.XmlText()]
        public string Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
    }
    /// <summary>
    /// Text-only wrapper with the same layout as the other description types.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FutXferMatPmtDesc_Type {
        private string valueField;
        [System.Xml.Serialization.XmlText()]
        public string Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
    }
    /// <summary>
    /// IsWrapped with WrapperName places every body member inside one XferSrch element in the
    /// shared namespace, instead of sending the members as separate top-level body parts.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "XferSrch", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class XferSrchRequest {
        /// <summary>
        /// WCF writes body members in ascending Order, so this member comes first. The gaps in the
        /// numbering (6, 8, 10) leave no empty slots; members simply follow one another in numeric
        /// order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public AccountId_CType AccountId;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public ToOrFrom_Type ToOrFrom;
        /// <summary>
        /// LowAmt at Order 3 and HighAmt at Order 4 are sent as separate typed elements; no rule in
        /// this type checks that the low value is below the high one.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public LowAmt_Type LowAmt;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public HighAmt_Type HighAmt;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Custom_CType Custom;
        /// <summary>
        /// XferType at Order 7 comes after Custom at Order 5; changing these numbers changes the
        /// element order on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public XferType_Type XferType;
        /// <summary>
        /// CustId is written after XferType because 9 is greater than 7, even though it is declared
        /// later.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 9)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public CustId_Type CustId;
        /// <summary>
        /// XmlAnyElement gathers, on read, elements in the shared namespace that no other member
        /// matches, and on write emits the stored elements unchanged. With Order 11 they follow all
        /// the named members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 11)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
    /// <summary>
    /// The response is wrapped in an XferSrchResponse element in the same namespace, with its
    /// members ordered by Order in the same way as the request.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "XferSrchResponse", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class XferSrchResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public ToOrFrom_Type ToOrFrom;
        /// <summary>
        /// Each record array is a separate ordered member, so one response can hold standard, ACH
        /// and future transfer results together or leave some of them null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("XferSrchRec", IsNullable = false)]
        public XferSrchRec_CType[] XferSrchRecArray;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Custom_CType Custom;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public XferType_Type XferType;
        /// <summary>
        /// ACH results use the item element name ACHXferSrchRec inside an ACHXferSrchRecArray
        /// wrapper, at Order 6.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ACHXferSrchRec", IsNullable = false)]
        public ACHXferSrchRec_CType[] ACHXferSrchRecArray;
        /// <summary>
        /// Future transfer results use the item element name FutXferSrchRec at Order 8, after the
        /// ACH array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 8)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("FutXferSrchRec", IsNullable = false)]
        public FutXferSrchRec_CType[] FutXferSrchRecArray;
        /// <summary>
        /// With Order 10 this catch-all comes last, so unknown elements in the namespace after the
        /// named members are kept here instead of being dropped.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 10)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
    /// <summary>
    /// Text-only wrapper with no attributes; the value is the element's text.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CollatTrackType_Type {
        private string valueField;
        [System.Xml.Serialization.XmlText()]
        public string Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
    }
    /// <summary>
    /// Once any member of a type uses XmlElement Order, XmlSerializer requires Order on every
    /// serialized element member, so a member added here needs its own Order or the serializer
    /// rejects the type.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CollatItemSrchRec_CType {
        private CollatItemRec_CType collatItemRecField;
        private AccountId_CType accountIdField;
        private CustId_Type custIdField;
        private CollatItemKey_Type collatItemKeyField;
        private BrDesc_Type brDescField;
        private CollatDesc_Type collatDescField;
        private DocLocDesc_Type docLocDescField;
        private CollatToLnRelDesc_Type collatToLnRelDescField;
        private CollatPrvStatDesc_Type collatPrvStatDescField;
        private CollatRecDesc_Type collatRecDescField;
        private CollatRegstDesc_Type collatRegstDescField;
        private CollatStatDesc_Type collatStatDescField;
        private CollatSrcValDesc_Type collatSrcValDescField;
        /// <summary>
        /// The field and property type is OffDesc_Type, but the element name comes from the
        /// property name CollatOffDesc, not from the type.
        /// </summary>
        private OffDesc_Type collatOffDescField;
        private Custom_CType customCollatItemSrchRecField;
        private Ver_1_CType ver_1Field;
        /// <summary>
        /// The element name here is CollatCustRelDesc, taken from the property, even though the
        /// type is AcctRelDesc_Type.
        /// </summary>
        private AcctRelDesc_Type collatCustRelDescField;
        private Ver_2_CType ver_2Field;
        private System.Xml.XmlElement[] anyField;
        /// <summary>
        /// Order 0 makes CollatItemRec the first child element; the elements after it must appear
        /// in rising Order for the sequence to match.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public CollatItemRec_CType CollatItemRec {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
        /// <summary>
        /// The account and customer identifiers come directly after the item record, at Orders 1
        /// and 2.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public AccountId_CType AccountId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public CustId_Type CustId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public CollatItemKey_Type CollatItemKey {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
        /// <summary>
        /// Orders 4 to 13 are the description elements, written one after another in this numeric
        /// order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public BrDesc_Type BrDesc {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public CollatDesc_Type CollatDesc {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public DocLocDesc_Type DocLocDesc {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public CollatToLnRelDesc_Type CollatToLnRelDesc {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public CollatPrvStatDesc_Type CollatPrvStatDesc {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public CollatRecDesc_Type CollatRecDesc {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public CollatRegstDesc_Type CollatRegstDesc {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public CollatStatDesc_Type CollatStatDesc {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
        public CollatSrcValDesc_Type CollatSrcValDesc {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
        public OffDesc_Type CollatOffDesc {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
        /// <summary>
        /// Custom content for this record sits at Order 14, after all the description elements and
        /// before Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
        public Custom_CType CustomCollatItemSrchRec {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
        /// <summary>
        /// Ver_1 at Order 15 and Ver_2 at Order 17 have CollatCustRelDesc between them at 16, so
        /// this relative order has to be kept when elements are added or moved.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
        public Ver_1_CType Ver_1 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
        /// <summary>
        /// CollatCustRelDesc uses the property name as its element name, so renaming the property
        /// changes the XML element name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 16)]
        public AcctRelDesc_Type CollatCustRelDesc {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 17)]
        public Ver_2_CType Ver_2 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
        /// <summary>
        /// Any at Order 18 is last in the sequence and collects any remaining elements in the
        /// shared namespace that follow Ver_2.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 18)]
        public System.Xml.XmlElement[] Any {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
    }
}
