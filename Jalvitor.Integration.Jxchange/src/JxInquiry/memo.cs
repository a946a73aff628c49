/*
 * Maps XML elements of the service schema namespace onto plain classes, so XmlSerializer can read
 * and write loan stop records, an account-tracking inquiry wrapper and a set of descriptive
 * fields. Leaf types hold one element's text in Value, usually with optional JHANull and Rstr
 * attribute strings. None of them parses the text, except the date-typed expiry. Composite types
 * nest the leaves: x_LnStopInfo_CType holds a LnStopInfo_CType, which holds a stop code and an
 * array of LnStopFuncInfo_CType entries, and each entry is built from code, description, status
 * and expiry leaves. Every composite except Custom_CType fixes its child order with Order values
 * and ends with Ver_1 and a wildcard Any, so element position matters on both read and write. The
 * classes share no state and need no call order, since the serializer fills them through their
 * setters.
 */
using System;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <summary>
    /// Shared shape for account identifiers: element text plus JHANull, Rstr and MaskVal
    /// attributes. The namespace must match the service schema exactly, or the element will not
    /// bind.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctId_Type {
        
        /// <summary>
        /// Backing fields keep the attribute text exactly as read, with no trimming or validation.
        /// When an attribute is absent its field stays null, and a null attribute string is not
        /// written back out.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Of all the types in this namespace block, only AcctId_Type carries MaskVal, so code that
        /// copies between identifier types has to handle this field separately.
        /// </summary>
        private string maskValField;
        
        /// <summary>
        /// Receives the element's character content. The three attribute fields above travel on the
        /// same element, so one XML element fills all four fields.
        /// </summary>
        private string valueField;
        
        /// <summary>
        /// Maps to an XML attribute, not a child element, so it is not part of the Order sequence
        /// below.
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
        
        /// <summary>
        /// No attribute name is given, so the XML attribute is named after the property. Renaming
        /// Rstr here renames the attribute on the wire.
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
        
        /// <summary>
        /// Bound like Rstr. The attribute name is taken from the property name, so the property
        /// must keep the spelling MaskVal to match incoming XML.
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
        
        /// <summary>
        /// XmlText binds the element's character content. A class may have only one XmlText member,
        /// and it cannot be combined with child elements.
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
    /// Same attribute and text shape as AcctId_Type, but without MaskVal. Keep it a separate type
    /// so the schema type name stays distinct.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctType_Type {
        
        /// <summary>
        /// Same field layout as AcctId_Type minus MaskVal. A MaskVal attribute arriving on this
        /// element has no member to bind to.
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
        /// Character content of the element. With no DataType, the serializer reads and writes it
        /// as an untyped string, so codes with leading zeros keep them.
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
    /// Same JHANull, Rstr and text shape as AcctType_Type. XmlType sets only the namespace, so the
    /// schema type name is taken from the class name BrDesc_Type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BrDesc_Type {
        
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
    /// Text-only description with no JHANull or Rstr attributes. Adding attributes here would
    /// change the wire shape.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PurpDesc_Type {
        
        /// <summary>
        /// Stores the text content of the description element as a plain string.
        /// </summary>
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Attribute-plus-text shape like BrDesc_Type, used for a product description. Renaming the
    /// class renames its schema type, because XmlType gives no TypeName.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ProdDesc_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Holds arbitrary extension elements. The XmlAnyElement here has no Namespace filter, so
    /// elements from any namespace are captured, unlike the filtered Any members elsewhere.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Custom_CType {
        
        /// <summary>
        /// Holds the captured elements in document order. Each XmlElement keeps its own name,
        /// namespace and inner content, so callers must inspect LocalName and NamespaceURI to tell
        /// entries apart.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Order=0 is given because XmlSerializer rejects a type where only some particle members
        /// carry an explicit Order.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=0)]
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
    /// Text-only description with the same single-member shape as PurpDesc_Type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SalesPersonDesc_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// JHANull, Rstr and text, the same three members as ProdDesc_Type, kept as its own class so it
    /// has its own schema type name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BrandDesc_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Wrapper for an account-tracking inquiry record. Child elements must appear in Order 0, 1, 2,
    /// and Rstr sits on the wrapper element as an attribute.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TrckAcctInqRec_CType {
        
        /// <summary>
        /// The single nested account-tracking record, written first as element x_TrckAcctInfoRec at
        /// Order 0.
        /// </summary>
        private x_TrckAcctInfoRec_CType x_TrckAcctInfoRecField;
        
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Receives unknown service-namespace elements that appear after Ver_1, in the order they
        /// arrive.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Attribute value on the wrapper element itself. It is independent of any Rstr attributes
        /// on the nested record.
        /// </summary>
        private string rstrField;
        
        /// <summary>
        /// The property name is used as the element name, so renaming it changes the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public x_TrckAcctInfoRec_CType x_TrckAcctInfoRec {
            get {
                return this.x_TrckAcctInfoRecField;
            }
            set {
                this.x_TrckAcctInfoRecField = value;
            }
        }
        
        /// <summary>
        /// Version element placed between the nested record at Order 0 and the wildcard at Order 2.
        /// A child element added between them needs an Order in that range.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Ver_1_CType Ver_1 {
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// Catches only unknown elements in the service namespace that follow Ver_1. This lets
        /// newer schema additions pass through without failing deserialization.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public System.Xml.XmlElement[] Any {
            set {
                this.anyField = value;
            }
        }
        
        /// <summary>
        /// Attribute members take no Order, because XML attribute order carries no meaning. Only
        /// the child elements above are sequenced.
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
    /// Plain text description with no attributes. It is the type of LnStopDesc, Order 1 of
    /// x_LnStopInfo_CType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnStopDesc_Type {
        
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
    /// The only leaf type here whose text is typed as a date rather than a string.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnStopFuncExpDt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// DateTime is a value type, so an absent value reads as DateTime.MinValue rather than
        /// null. JHANull is the attribute carried for null signalling.
        /// </summary>
        private System.DateTime valueField;
        
        /// <summary>
        /// A string attribute, so it can be set whatever Value holds, including when Value is still
        /// DateTime.MinValue.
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
        
        /// <summary>
        /// DataType="date" writes only the calendar part as yyyy-MM-dd, for example 2024-03-05, and
        /// drops any time-of-day on the DateTime.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            // Reading "2024-03-05" back gives midnight on that day. A time of day set before
            // writing does not survive a round trip.
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Status text for one stop function. It fills Order 2 of LnStopFuncInfo_CType, after the code
    /// and the description.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnStopFuncStat_Type {
        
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
        /// Status text kept as a raw string, so any status value passes through without mapping or
        /// checks.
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
    /// Function description text with JHANull and Rstr. It fills Order 1 of LnStopFuncInfo_CType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnStopFuncDesc_Type {
        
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
    /// Function code with JHANull and Rstr. It fills Order 0, the first child of
    /// LnStopFuncInfo_CType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnStopFuncCode_Type {
        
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
        /// The code is kept as a string, so a value such as "007" keeps its leading zeros.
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
    /// One loan stop function entry: code, description, status and expiry, in that fixed element
    /// order, followed by version and extension elements.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnStopFuncInfo_CType {
        
        /// <summary>
        /// Each of the four leaf fields may be null independently. With IsNullable on their
        /// elements, a null is written as a nil element at its position rather than dropped.
        /// </summary>
        private LnStopFuncCode_Type lnStopFuncCodeField;
        
        private LnStopFuncDesc_Type lnStopFuncDescField;
        
        private LnStopFuncStat_Type lnStopFuncStatField;
        
        private LnStopFuncExpDt_Type lnStopFuncExpDtField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// IsNullable=true makes a null value travel as an element with xsi:nil="true" instead of
        /// being left out. The same applies to Order 1 to 3.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public LnStopFuncCode_Type LnStopFuncCode {
            get {
                return this.lnStopFuncCodeField;
            }
            set {
                this.lnStopFuncCodeField = value;
            }
        }
        
        /// <summary>
        /// Example: a function with a code and no description is written as LnStopFuncCode, then
        /// &lt;LnStopFuncDesc xsi:nil="true" /&gt;, then status and expiry, so the positions of the
        /// later elements do not move.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public LnStopFuncDesc_Type LnStopFuncDesc {
            get {
                return this.lnStopFuncDescField;
            }
            set {
                this.lnStopFuncDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public LnStopFuncStat_Type LnStopFuncStat {
            get {
                return this.lnStopFuncStatField;
            }
            set {
                this.lnStopFuncStatField = value;
            }
        }
        
        /// <summary>
        /// The expiry date element carries a DateTime text value, unlike the three string leaves
        /// before it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public LnStopFuncExpDt_Type LnStopFuncExpDt {
            get {
                return this.lnStopFuncExpDtField;
            }
            set {
                this.lnStopFuncExpDtField = value;
            }
        }
        
        /// <summary>
        /// Ver_1 is not nullable, so when it is null the element is omitted rather than written
        /// with xsi:nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Ver_1_CType Ver_1 {
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// Order=5 must stay last. Any new named element has to take an Order before it, otherwise
        /// it will be swallowed by this wildcard.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public System.Xml.XmlElement[] Any {
            set {
                this.anyField = value;
            }
        }
    }
    
    /// <summary>
    /// Stop code text with JHANull and Rstr. It is the first child, Order 0, of LnStopInfo_CType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnStopCode_Type {
        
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
    /// A stop code together with the list of functions attached to it.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnStopInfo_CType {
        
        /// <summary>
        /// The stop code this record describes. The functions in the array below belong to this
        /// code.
        /// </summary>
        private LnStopCode_Type lnStopCodeField;
        
        /// <summary>
        /// Ordered list of function entries for the stop code. Array order follows the order of
        /// LnStopFuncInfo elements in the document.
        /// </summary>
        private LnStopFuncInfo_CType[] lnStopInfoArrayField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Nullable like the function leaves: a null stop code is written as a nil LnStopCode
        /// element before the array.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public LnStopCode_Type LnStopCode {
            get {
                return this.lnStopCodeField;
            }
            set {
                this.lnStopCodeField = value;
            }
        }
        
        /// <summary>
        /// The array is written as a LnStopInfoArray container element that holds repeated
        /// LnStopFuncInfo items.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("LnStopFuncInfo", IsNullable=false)]
        public LnStopFuncInfo_CType[] LnStopInfoArray {
            // A null array leaves out the LnStopInfoArray container entirely, while an empty array
            // writes an empty container. On read, an absent container yields null and an empty one
            // yields a zero-length array.
            get {
                return this.lnStopInfoArrayField;
            }
            set {
                this.lnStopInfoArrayField = value;
            }
        }
        
        /// <summary>
        /// Version element after the function array. A new named child element must take an Order
        /// below 3 so that it stays ahead of the wildcard.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ver_1_CType Ver_1 {
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// Extension wildcard restricted to the service namespace. It follows Ver_1 at Order 3.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public System.Xml.XmlElement[] Any {
            set {
                this.anyField = value;
            }
        }
    }
    
    /// <summary>
    /// Extended stop record that wraps LnStopInfo with a description and a Custom extension block.
    /// The Order values 0 to 4 fix the element sequence.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class x_LnStopInfo_CType {
        
        /// <summary>
        /// The nested stop record, holding the code and its function list. Data flows
        /// x_LnStopInfo_CType to LnStopInfo_CType to LnStopFuncInfo_CType to the leaf types.
        /// </summary>
        private LnStopInfo_CType lnStopInfoField;
        
        private LnStopDesc_Type lnStopDescField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Not marked IsNullable, so a null LnStopInfo leaves the element out instead of writing it
        /// as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public LnStopInfo_CType LnStopInfo {
            get {
                return this.lnStopInfoField;
            }
            set {
                this.lnStopInfoField = value;
            }
        }
        
        /// <summary>
        /// Description text for the whole stop record, written after LnStopInfo and before Custom.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public LnStopDesc_Type LnStopDesc {
            get {
                return this.lnStopDescField;
            }
            set {
                this.lnStopDescField = value;
            }
        }
        
        /// <summary>
        /// Custom can carry elements from any namespace, while the trailing Any at Order 4 accepts
        /// only the service namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Custom_CType Custom {
            // Returns the extension block as held. A null Custom leaves the Custom element out of
            // the output.
            get {
                return this.customField;
            }
            set {
                this.customField = value;
            }
        }
        
        /// <summary>
        /// Version element at Order 3, between Custom and the trailing wildcard.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Ver_1_CType Ver_1 {
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// Wildcard for service-namespace elements after Ver_1. Elements from other namespaces at
        /// this position find no member to bind to.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        public System.Xml.XmlElement[] Any {
            set {
                this.anyField = value;
            }
        }
    }
    
    /// <summary>
    /// Carries Rstr but no JHANull attribute, unlike the code-style types above.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class QualResMtgDesc_Type {
        
        /// <summary>
        /// Attribute string only. The description has no JHANull attribute, so a JHANull sent on
        /// this element is not captured.
        /// </summary>
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// Description text bound as the element's character content.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Same shape as QualResMtgDesc_Type. The two are kept apart only so each keeps its own schema
    /// type name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class QualMtgDesc_Type {
        
        /// <summary>
        /// Same Rstr-plus-text layout as QualResMtgDesc_Type, kept as a separate class.
        /// </summary>
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// The text-only description types from here down share one shape: a single XmlText string with
    /// no attributes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SubDebtDesc_Type {
        
        /// <summary>
        /// Text-only description content. No attributes are declared, so any attributes on the
        /// element are not captured.
        /// </summary>
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SecdMtgDesc_Type {
        
        /// <summary>
        /// Element text stored as an untyped string.
        /// </summary>
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Text-only description type. Its schema type name is AvlSecdMktgDesc_Type, taken from the
    /// class name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AvlSecdMktgDesc_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RedDocDesc_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Single-string text description. The class name doubles as the schema type name, so renaming
    /// it changes the contract.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FHLBPropDesc_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PledgeLnDesc_Type {
        
        /// <summary>
        /// Element text as an untyped string.
        /// </summary>
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MtgInsurDesc_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MHOccupDesc_Type {
        
        /// <summary>
        /// Stores the description text without conversion.
        /// </summary>
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Text-only description. Its shape matches FHLBPropDesc_Type and FHLBProdDesc_Type, but each
    /// keeps its own schema type name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FHLBPurpDesc_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FHLBProdDesc_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Single text member with no attributes, the same shape as the other description types in this
    /// block.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnOrigSrcDesc_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class HOEPAStatDesc_Type {
        
        /// <summary>
        /// Description text kept as a plain string.
        /// </summary>
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Text-only description type. Its type name comes from the class name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FHAVADesc_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnFeatureDesc_Type {
        
        private string valueField;
        
        /// <summary>
        /// Character content of the feature description element.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Last of the text-only description types. Like the others, the whole element text lands in
    /// one string field.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FHLBDocDesc_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
            }
        }
    }
}
