#pragma warning disable 1591

namespace Jalvitor.Integration.Jxchange.JxTran
{
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ServiceModel;
    using Jalvitor.Integration.Core;
    
    
    /// <summary>
    /// Date wrapper with attribute flags. Every member can be set and read back, so values set
    /// here are serialized.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NxtPayDt_Type {
        
        /// <summary>
        /// Attribute strings are written only when non-null, so a null flag leaves the attribute
        /// off the element.
        /// </summary>
        private string jHANullField;
        
        /// <summary>
        /// The Rstr flag is held as free text. Nothing here checks its content, so whatever string
        /// a caller assigns is written unchanged as the attribute value.
        /// </summary>
        private string rstrField;
        
        /// <summary>
        /// Starts as default(DateTime), which is 0001-01-01, until Value is assigned.
        /// </summary>
        private System.DateTime valueField;
        
        /// <summary>
        /// No namespace is given for the attribute, so it is written unqualified as Rstr="..." next
        /// to JHANull on the same element.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                // The setter stores the string as given, with no trimming or validation. An empty
                // string is still non-null, so it writes the attribute with an empty value instead
                // of dropping it.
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
        /// DataType "date" writes only the date part (yyyy-MM-dd); any time of day on the DateTime
        /// is dropped on serialization. Because DateTime is a value type, an unset value is
        /// serialized as DateTime.MinValue, not left out.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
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
    /// Issued-item record. The XmlElement Order values 0–12 fix the child element sequence.
    /// Inserting a member means renumbering so the sequence still matches the schema.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IssItemInfo_CType {
        
        /// <summary>
        /// Every field starts null. Because none of the IssItemInfo_CType elements is marked
        /// IsNullable, a member left null is simply not written.
        /// </summary>
        private IssItemId_Type issItemIdField;
        
        private AcctId_Type acctIdField;
        
        private AcctType_Type acctTypeField;
        
        private IssItemType_Type issItemTypeField;
        
        private ChkNum_Type chkNumField;
        
        private Amt_Type amtField;
        
        private ChkDt_Type chkDtField;
        
        private ChkVoidDt_Type chkVoidDtField;
        
        private PayeeName_Type payeeNameField;
        
        private Addr_CType payeeAddrField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// A null array writes no wildcard content. After a read, it holds whatever unmapped
        /// elements the service sent in its namespace.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// No ElementName is given, so the element is named after the property. Renaming IssItemId
        /// renames the element on the wire. Once one member of a type sets Order, XmlSerializer
        /// requires Order on every element member of that type, so a new member without it makes
        /// the serializer fail when it is built.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public IssItemId_Type IssItemId {
            get {
                return this.issItemIdField;
            }
            set {
                this.issItemIdField = value;
            }
        }
        
        /// <summary>
        /// Order=1 puts AcctId straight after IssItemId. A reader expecting the schema sequence
        /// relies on this position.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AcctId_Type AcctId {
            get {
                return this.acctIdField;
            }
            set {
                this.acctIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AcctType_Type AcctType {
            get {
                return this.acctTypeField;
            }
            set {
                this.acctTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public IssItemType_Type IssItemType {
            get {
                return this.issItemTypeField;
            }
            set {
                this.issItemTypeField = value;
            }
        }
        
        /// <summary>
        /// The check number is a wrapper object, not a number. Setting ChkNum to null drops the
        /// whole element, while an instance with a null Value writes an empty ChkNum element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ChkNum_Type ChkNum {
            get {
                return this.chkNumField;
            }
            set {
                this.chkNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Amt_Type Amt {
            get {
                return this.amtField;
            }
            set {
                this.amtField = value;
            }
        }
        
        /// <summary>
        /// Like NxtPayDt_Type, the check date is presumably a date wrapper. To leave the date out,
        /// set this whole property to null rather than leaving the inner DateTime unset.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ChkDt_Type ChkDt {
            get {
                return this.chkDtField;
            }
            set {
                this.chkDtField = value;
            }
        }
        
        /// <summary>
        /// The void date is a ChkVoidDt_Type. Its inner DateTime is always written once the wrapper
        /// exists, so a record that is not voided should keep this property null; otherwise the
        /// element goes out carrying 0001-01-01.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ChkVoidDt_Type ChkVoidDt {
            get {
                return this.chkVoidDtField;
            }
            set {
                this.chkVoidDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public PayeeName_Type PayeeName {
            get {
                return this.payeeNameField;
            }
            set {
                this.payeeNameField = value;
            }
        }
        
        /// <summary>
        /// The payee address is an Addr_CType. Once that object is non-null, its many nullable
        /// children start emitting xsi:nil elements, so an almost empty address is still a large
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Addr_CType PayeeAddr {
            get {
                return this.payeeAddrField;
            }
            set {
                this.payeeAddrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
            }
        }
        
        /// <summary>
        /// A null Ver_1 is omitted. A Ver_1 instance is written as a nested element at position 11,
        /// before any wildcard content.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// The wildcard takes Order 12, after Ver_1. Unrecognized elements from the service
        /// namespace are kept here, so extended content survives a round trip.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=12)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                // The array reference is stored as is. Later changes to the caller's array show up
                // the next time this object is serialized.
                this.anyField = value;
            }
        }
    }

    /// <summary>
    /// Same three-member shape as NxtPayDt_Type, but the body is a string, so an identifier with
    /// leading zeros or letters keeps its exact text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IssItemId_Type {
        
        /// <summary>
        /// String value wrapper. A null Value produces an element with no text content, while its
        /// attributes can still be present.
        /// </summary>
        private string jHANullField;
        
        /// <summary>
        /// Backs the Rstr attribute. Like JHANull, it is independent of Value, so an element can
        /// carry flags with no text or text with no flags.
        /// </summary>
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
        /// XmlText with a string writes the value as the element's character content and escapes
        /// markup characters. On read, an element with no text gives null or an empty string, so
        /// callers should treat both as no identifier.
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
    /// Holds the issued-item type code as plain text. This class does not restrict or validate the
    /// codes it accepts.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IssItemType_Type {
        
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
        /// Whatever string is set is sent unchanged as the element body. A null Value gives an
        /// empty IssItemType element, as long as the wrapper itself is non-null.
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
    /// Same layout as NxtPayDt_Type. There is no companion flag to suppress Value, so the only way
    /// to omit a void date is to leave the ChkVoidDt property of IssItemInfo_CType null.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ChkVoidDt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
        /// <summary>
        /// Null by default, so the JHANull attribute is absent unless a caller sets it.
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
        /// The time of day is dropped by the "date" data type. An unset field is written as
        /// DateTime.MinValue because the value cannot be null.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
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
    /// Address record. FreeFormAddrArray comes first; after it the structured fields run in Order
    /// 1–13, then the version blocks. StreetAddr3 (15) comes after Ver_1 (14) and must stay there,
    /// since it belongs to the second version extension.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Addr_CType {
        
        /// <summary>
        /// Null by default. It is an array of line records that the FreeFormAddrArray wrapper
        /// element writes as AddrLineInfo items.
        /// </summary>
        private AddrLineInfo_CType[] freeFormAddrArrayField;
        
        private StreetAddr1_Type streetAddr1Field;
        
        private StreetAddr2_Type streetAddr2Field;
        
        private City_Type cityField;
        
        private StateProv_Type stateProvField;
        
        private StateCode_Type stateCodeField;
        
        private PostalCode_Type postalCodeField;
        
        private DlvryPt_Type dlvryPtField;
        
        private County_Type countyField;
        
        private Cntry_Type cntryField;
        
        private CntryType_Type cntryTypeField;
        
        private BusAddr_Type busAddrField;
        
        private FornAddr_Type fornAddrField;
        
        private InvAddr_Type invAddrField;
        
        /// <summary>
        /// The version block fields are not nullable elements, so unlike the address parts around
        /// them they disappear entirely when null.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Declared after ver_1Field to match its Order 15 slot. The serializer uses Order, not
        /// field position, to place it.
        /// </summary>
        private StreetAddr3_Type streetAddr3Field;
        
        private Ver_2_CType ver_2Field;
        
        /// <summary>
        /// Null means no extra elements. On read, it gathers service-namespace elements that match
        /// none of the 17 named members.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// An array wrapper whose items are named "AddrLineInfo". A null array is left out, while
        /// an empty array writes an empty wrapper element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AddrLineInfo")]
        public AddrLineInfo_CType[] FreeFormAddrArray {
            get {
                return this.freeFormAddrArrayField;
            }
            set {
                // The caller's array is kept by reference, not copied. Editing its items after
                // assignment changes what will be serialized.
                this.freeFormAddrArrayField = value;
            }
        }
        
        /// <summary>
        /// With IsNullable=true, a null value here is written as an element marked xsi:nil, not
        /// left out. The fields from StreetAddr1 through InvAddr and StreetAddr3 follow the same
        /// rule.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public StreetAddr1_Type StreetAddr1 {
            get {
                return this.streetAddr1Field;
            }
            set {
                this.streetAddr1Field = value;
            }
        }
        
        /// <summary>
        /// A fresh Addr_CType with only City set still writes 13 elements marked xsi:nil. These are
        /// StreetAddr1, StreetAddr2, StateProv through InvAddr (10), and StreetAddr3. To send fewer
        /// elements, the schema must accept nil for each of them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public StreetAddr2_Type StreetAddr2 {
            get {
                return this.streetAddr2Field;
            }
            set {
                this.streetAddr2Field = value;
            }
        }
        
        /// <summary>
        /// On read, a City element marked xsi:nil and an absent City element both leave this null,
        /// so the difference between them is lost after deserialization.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public City_Type City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public StateProv_Type StateProv {
            get {
                return this.stateProvField;
            }
            set {
                this.stateProvField = value;
            }
        }
        
        /// <summary>
        /// StateCode_Type carries an extra MaskVal attribute. A masked state code is still set
        /// through this same property.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public StateCode_Type StateCode {
            get {
                return this.stateCodeField;
            }
            set {
                this.stateCodeField = value;
            }
        }
        
        /// <summary>
        /// The postal code is a wrapper, not a string, so even a blank code needs an instance to
        /// avoid a nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public PostalCode_Type PostalCode {
            get {
                return this.postalCodeField;
            }
            set {
                this.postalCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public DlvryPt_Type DlvryPt {
            get {
                return this.dlvryPtField;
            }
            set {
                this.dlvryPtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public County_Type County {
            get {
                return this.countyField;
            }
            set {
                this.countyField = value;
            }
        }
        
        /// <summary>
        /// Cntry and CntryType are separate elements at positions 9 and 10. Setting one does not
        /// set or check the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public Cntry_Type Cntry {
            get {
                return this.cntryField;
            }
            set {
                this.cntryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public CntryType_Type CntryType {
            get {
                return this.cntryTypeField;
            }
            set {
                this.cntryTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public BusAddr_Type BusAddr {
            get {
                return this.busAddrField;
            }
            set {
                this.busAddrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public FornAddr_Type FornAddr {
            get {
                return this.fornAddrField;
            }
            set {
                this.fornAddrField = value;
            }
        }
        
        /// <summary>
        /// Order 13 is the last structured field before Ver_1. Any new structured field must take a
        /// number that keeps its schema position, with the later numbers moved to make room.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public InvAddr_Type InvAddr {
            get {
                return this.invAddrField;
            }
            set {
                this.invAddrField = value;
            }
        }
        
        /// <summary>
        /// Not nullable, so a null Ver_1 is left out entirely. This differs from the neighbouring
        /// nil-emitting fields.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// Placed after Ver_1 in Order rather than beside StreetAddr2. Moving it would break the
        /// extension sequence expected by the schema.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public StreetAddr3_Type StreetAddr3 {
            get {
                return this.streetAddr3Field;
            }
            set {
                this.streetAddr3Field = value;
            }
        }
        
        /// <summary>
        /// A null Ver_2 is left out. When set, it follows StreetAddr3, so the second version
        /// extension keeps StreetAddr3 directly before its own block.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        /// <summary>
        /// Catch-all at Order 17. It must stay the last member of the type.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=17)]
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
    /// A single free-form address line with its own version block and wildcard, ordered 0–2.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AddrLineInfo_CType {
        
        /// <summary>
        /// One address line per instance. The order of instances in FreeFormAddrArray is the order
        /// the lines appear in the XML.
        /// </summary>
        private AddrLine_Type addrLineField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Nullable, so a null line is written as a nil element and the item's position in the
        /// array is kept.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public AddrLine_Type AddrLine {
            get {
                return this.addrLineField;
            }
            set {
                this.addrLineField = value;
            }
        }
        
        /// <summary>
        /// Not nullable, so a null Ver_1 is omitted from the AddrLineInfo element rather than
        /// written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// The wildcard comes after Ver_1 inside each line, so unknown elements attached to a line
        /// stay with that line on a round trip.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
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
    /// Text wrapper for one free-form address line. It has the same JHANull and Rstr attributes as
    /// the other simple wrappers.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AddrLine_Type {
        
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
        /// The line text is written as element content exactly as set. Long lines are not split or
        /// shortened here.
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
    /// Unlike most value wrappers here, this one also carries JHANA and MaskVal attributes. Each
    /// null attribute is simply not written.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StreetAddr2_Type {
        
        /// <summary>
        /// The same two flags as the other wrappers, plus two more attribute strings declared
        /// below.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Backs the JHANA attribute. It is written only when non-null and is not linked to
        /// JHANull.
        /// </summary>
        private string jHANAField;
        
        /// <summary>
        /// Backs the MaskVal attribute. It is stored separately from Value, so setting one never
        /// changes the other.
        /// </summary>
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANA {
            get {
                return this.jHANAField;
            }
            set {
                this.jHANAField = value;
            }
        }
        
        /// <summary>
        /// An attribute on the StreetAddr2 element. It can be present even when Value is null.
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
        /// The street text itself. If a caller sets both Value and MaskVal, both are written, each
        /// in its own place.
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
    /// Carries MaskVal in addition to the usual null and restriction flags. The text value sits in
    /// the element body.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StateCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Backs MaskVal for the state code. It is written only when non-null.
        /// </summary>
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
        /// Stored and written independently of Value. The class does nothing to derive a masked
        /// form from the real value.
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
    /// Delivery-point text wrapper with the standard JHANull and Rstr attributes and a string body.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DlvryPt_Type {
        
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
        /// Held as a string, so a delivery-point code keeps its exact characters, including leading
        /// zeros.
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
    /// County name wrapper, shaped like the other simple string wrappers.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class County_Type {
        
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
    /// Plain string wrapper. The business-address flag it carries is free text, not a bool, so any
    /// string set here is sent as is.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BusAddr_Type {
        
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
        /// No parsing takes place, so values such as "true" or "Y" go out exactly as given.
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
    /// String wrapper for the foreign-address flag, built the same way as BusAddr_Type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FornAddr_Type {
        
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
        /// Free text. This class does not enforce consistency with Cntry or CntryType.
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
    /// String wrapper for the invalid-address flag, same shape as BusAddr_Type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class InvAddr_Type {
        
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
        /// Sent as element content when set. A null Value with a non-null wrapper writes an empty
        /// InvAddr element.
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
    /// Message contract for the payment-add call. Body members are written in ascending Order, and
    /// the gaps (1, 4, 6) are allowed because only relative order counts. A new member must take an
    /// Order that puts it at its schema position, or the element sequence on the wire changes.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SafeDepPmtAdd", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class SafeDepPmtAddRequest  {
        
        /// <summary>
        /// IsNullable on the array means a null array is written as an empty element marked xsi:nil
        /// rather than left out. IsNullable=false on the items means a null entry inside the array
        /// produces no ErrOvrRd element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ErrOvrRd", IsNullable=false)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray;
        
        /// <summary>
        /// Marked nullable, so leaving Custom null sends an explicit nil Custom element inside the
        /// wrapper instead of leaving it out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// The catch-all must stay last in Order so unknown elements in the service namespace are
        /// gathered after every named member. Any element whose name matches a named member binds
        /// to that member instead.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Response wrapper for the add call. Its members are read from inside a SafeDepPmtAddResponse
    /// element in the service namespace.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SafeDepPmtAddResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class SafeDepPmtAddResponse  {
        
        /// <summary>
        /// Nullable, so a nil RsStat element reads back as null. Callers should check for null
        /// before reading the status.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RsStat_Type RsStat;
        
        /// <summary>
        /// The sequence number is also nullable. A response with a nil or missing SeqNum leaves
        /// this field null, so it cannot be assumed present.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public SeqNum_Type SeqNum;
        
        /// <summary>
        /// Order 3 puts Custom after SeqNum. A nil Custom element reads back as null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Collects elements that are not mapped to a named member. It must stay after SeqNum and
        /// Custom in Order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Message contract for the payment-modify call. SafeDepPmtInfo (4) must come before Dlt (5)
    /// and Custom (6). Reordering these values reorders the elements inside the SafeDepPmtMod
    /// wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SafeDepPmtMod", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class SafeDepPmtModRequest  {
        
        /// <summary>
        /// Same rule as the add request: a null array goes out as a nil wrapper, and null items
        /// inside it are skipped.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ErrOvrRd", IsNullable=false)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray;
        
        /// <summary>
        /// Nullable, so a null payment-info object is sent as a nil element at position 4 rather
        /// than left out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public SafeDepPmtInfo_CType SafeDepPmtInfo;
        
        /// <summary>
        /// A nullable element, so a null Dlt is sent as an explicit nil element rather than
        /// omitted.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Dlt_Type Dlt;
        
        /// <summary>
        /// Same nil rule as the other members. Custom sits after Dlt and before the wildcard.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Catch-all for schema extensions. It has the highest Order so it sits after Custom.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Response wrapper for the modify call. Unlike the add response it has no SeqNum member, so
    /// only the status and Custom are bound by name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SafeDepPmtModResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class SafeDepPmtModResponse  {
        
        /// <summary>
        /// A nil RsStat reads back as null. Check for null before inspecting the outcome of the
        /// modify call.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RsStat_Type RsStat;
        
        /// <summary>
        /// Nullable custom block, written and read at position 2 right after RsStat.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Catch-all placed after Custom. Extra elements from newer schema versions land here
        /// instead of failing deserialization.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
