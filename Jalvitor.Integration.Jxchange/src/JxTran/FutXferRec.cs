/*
 * Maps two XML record shapes and their scalar wrapper types onto classes that XmlSerializer reads
 * and writes, with the CS1591 missing-documentation warning turned off for the public members.
 * FutXferRec_CType and ACHIntlAddendaInfoRec_CType hold one property per child element, each
 * tagged with an Order that fixes the sequence those elements are written in. The smaller *_Type
 * classes give every scalar element the same shape: the element's text goes to Value, and optional
 * string attributes sit beside it. On reading, elements of the record's namespace that match no
 * property are kept in Any, so writing the object back carries them along.
 */
#pragma warning disable 1591

namespace Jalvitor.Integration.Jxchange.JxTran {
    
    
    /// <summary>
    /// Sealed record whose thirteen members map to child elements in Order 0 through 12, all in the
    /// namespace given here. XmlSerializer builds it through the implicit parameterless
    /// constructor, so every field starts as null until a setter or the deserializer fills it. Once
    /// one element member carries an Order, XmlSerializer refuses the type unless every element
    /// member does, so a new property here needs an Order of its own.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHIntlAddendaInfoRec_CType {
        
        /// <summary>
        /// The eleven wrapper fields from here through cntryTypeField back elements marked
        /// IsNullable, so a null field is written as an empty element with xsi:nil="true" rather
        /// than left out. On reading, that nil marker sets the field back to null.
        /// </summary>
        private ACHIntlAddendaType_Type aCHIntlAddendaTypeField;
        
        private ACHCompName_Type aCHCompNameField;
        
        private StreetAddr1_Type streetAddr1Field;
        
        private City_Type cityField;
        
        private StateProv_Type stateProvField;
        
        private Cntry_Type cntryField;
        
        private PostalCode_Type postalCodeField;
        
        private FinInstName_Type finInstNameField;
        
        private FinInstQualId_Type finInstQualIdField;
        
        /// <summary>
        /// The property that exposes this field is spelled InstRtld, and the element name comes
        /// from the property name, so the XML element is InstRtld whatever its type is called.
        /// </summary>
        private InstRtId_Type instRtldField;
        
        private CntryType_Type cntryTypeField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Order=0 puts this element first inside the record. For example, a record with only City
        /// set writes nil elements for ACHIntlAddendaType, ACHCompName and StreetAddr1 ahead of
        /// City, and nil elements for the remaining nullable members after it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public ACHIntlAddendaType_Type ACHIntlAddendaType {
            get {
                return this.aCHIntlAddendaTypeField;
            }
            set {
                this.aCHIntlAddendaTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public ACHCompName_Type ACHCompName {
            get {
                return this.aCHCompNameField;
            }
            set {
                this.aCHCompNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public StreetAddr1_Type StreetAddr1 {
            get {
                return this.streetAddr1Field;
            }
            set {
                this.streetAddr1Field = value;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public Cntry_Type Cntry {
            get {
                return this.cntryField;
            }
            set {
                this.cntryField = value;
            }
        }
        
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
        public FinInstName_Type FinInstName {
            get {
                return this.finInstNameField;
            }
            set {
                this.finInstNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public FinInstQualId_Type FinInstQualId {
            get {
                return this.finInstQualIdField;
            }
            set {
                this.finInstQualIdField = value;
            }
        }
        
        /// <summary>
        /// No ElementName is given, so renaming this property renames the element on the wire and
        /// breaks exchange with any peer that still expects InstRtld.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public InstRtId_Type InstRtld {
            get {
                return this.instRtldField;
            }
            set {
                this.instRtldField = value;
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
        
        /// <summary>
        /// Unlike the members before it, Ver_1 has no IsNullable, so a null value leaves the
        /// element out of the output entirely instead of writing a nil marker. It sits after all
        /// eleven nullable fields and before Any.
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
        /// On deserialization, child elements in this namespace that no other property claims are
        /// gathered here as raw XmlElement nodes. On serialization they are written back last, so a
        /// record read and then written again keeps elements this class does not model. Elements
        /// from other namespaces are not caught here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=12)]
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
    /// Scalar wrapper whose element text maps to Value and whose JHANull and Rstr strings map to
    /// attributes of the same element. For example, Value "A", Rstr "R" and JHANull null are
    /// written as &lt;ACHIntlAddendaType Rstr="R"&gt;A&lt;/ACHIntlAddendaType&gt;, with the element
    /// name coming from the property that holds this object.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHIntlAddendaType_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// A string attribute that is null is left out of the element. An empty string is still
        /// written, as an attribute with an empty value.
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
        /// XmlText makes this string the element's whole content. A null Value with no attributes
        /// set yields an empty element, which is not the same as the xsi:nil form the parent writes
        /// when the wrapper object itself is null.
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
    /// Same text-plus-attributes shape as the other wrappers, with JHANA and MaskVal as two more
    /// optional attributes. Each attribute is written only when its string is non-null, so setting
    /// only Value produces a bare element holding just the text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StreetAddr1_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string jHANAField;
        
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
        /// Attribute name comes straight from the property name, so it appears as JHANA on the
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANA {
            get {
                return this.jHANAField;
            }
            set {
                this.jHANAField = value;
            }
        }
        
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
    /// Carries the same five members, in the same roles, as StreetAddr1_Type, but as a separate
    /// class, so the two cannot stand in for each other in a property's declared type. The parent's
    /// City property decides the element name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class City_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string jHANAField;
        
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
    /// Only JHANull and Rstr are offered as attributes here. There is no MaskVal or JHANA, so
    /// neither can be set or read back on this element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StateProv_Type {
        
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
    /// Offers MaskVal alongside JHANull and Rstr, but no JHANA attribute. An incoming JHANA
    /// attribute has no property to land in.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Cntry_Type {
        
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
    /// The only wrapper here with a SrchType attribute, beside JHANull, Rstr and MaskVal. All four
    /// attributes are optional strings, and the postal code text itself lives in Value.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PostalCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string srchTypeField;
        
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
        /// The attribute name is taken from this property, so renaming the property changes the
        /// attribute name in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SrchType {
            get {
                return this.srchTypeField;
            }
            set {
                this.srchTypeField = value;
            }
        }
        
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
    /// Three-member wrapper: JHANull and Rstr as attributes, and the element text in Value.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FinInstName_Type {
        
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
    /// Same three-member wrapper shape, used by the FinInstQualId property of
    /// ACHIntlAddendaInfoRec_CType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FinInstQualId_Type {
        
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
    /// Wrapper with MaskVal in addition to JHANull and Rstr, used by the CntryType property, which
    /// is the last nullable member in Order 10.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CntryType_Type {
        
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
    /// Three-member wrapper: JHANull and Rstr attributes plus the element text in Value. Neither
    /// record class in this namespace block has a property of this type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class XferBalType_Type {
        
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
    /// Three-member wrapper with the same JHANull, Rstr and text shape as the other plain wrappers.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHXferMatPmtCode_Type {
        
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
    /// Sealed record with thirty-two members in Order 0 through 31. Orders 0 to 18 and 21 are
    /// nullable wrappers, written as xsi:nil when null. Order 19 is a wrapped array, and the
    /// remaining members are left out when null. Ver_1 through Ver_5 sit at fixed points in the
    /// sequence, and Any comes last to hold unmatched elements of the namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FutXferRec_CType {
        
        private Amt_Type amtField;
        
        private RedPrinc_Type redPrincField;
        
        private TrnCodeCode_Type trnCodeCodeField;
        
        private PrtRcpt_Type prtRcptField;
        
        private SemiDay1_Type semiDay1Field;
        
        private SemiDay2_Type semiDay2Field;
        
        private FutXferFirstDt_Type futXferFirstDtField;
        
        private FutXferNextDt_Type futXferNextDtField;
        
        private FutXferExpDt_Type futXferExpDtField;
        
        private FutXferSuspStartDt_Type futXferSuspStartDtField;
        
        private FutXferSuspEndDt_Type futXferSuspEndDtField;
        
        private FutXferDayOfMonth_Type futXferDayOfMonthField;
        
        private FutXferFreq_Type futXferFreqField;
        
        private FutXferFreqUnits_Type futXferFreqUnitsField;
        
        private FutXferAmtLTD_Type futXferAmtLTDField;
        
        private FutXferUseLnAmtCode_Type futXferUseLnAmtCodeField;
        
        private FutXferUseLnDtCode_Type futXferUseLnDtCodeField;
        
        private FutXferNSFCode_Type futXferNSFCodeField;
        
        private FutXferLateChgCode_Type futXferLateChgCodeField;
        
        /// <summary>
        /// Backs the EftDescArray wrapper element. A null array writes no wrapper at all, while an
        /// empty array writes an empty wrapper element.
        /// </summary>
        private EftDescInfo_CType[] eftDescArrayField;
        
        private Ver_1_CType ver_1Field;
        
        private FutXferOccr_Type futXferOccrField;
        
        private Ver_2_CType ver_2Field;
        
        private FutXferMatPmtCode_Type futXferMatPmtCodeField;
        
        private Ver_3_CType ver_3Field;
        
        private RcptDlvryMthd_Type rcptDlvryMthdField;
        
        private PrtPartRcpt_Type prtPartRcptField;
        
        private Ver_4_CType ver_4Field;
        
        private DayOfWeek_Type futXferDayOfWeekField;
        
        private DayOfWeekOccur_Type futXferDayOfWeekOccurField;
        
        private Ver_5_CType ver_5Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Amt is first in the sequence. The nineteen wrappers from here through FutXferLateChgCode
        /// all write an xsi:nil element when null, so a record with only Amt set still emits
        /// eighteen nil elements after it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public Amt_Type Amt {
            get {
                return this.amtField;
            }
            set {
                this.amtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public RedPrinc_Type RedPrinc {
            get {
                return this.redPrincField;
            }
            set {
                this.redPrincField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public TrnCodeCode_Type TrnCodeCode {
            get {
                return this.trnCodeCodeField;
            }
            set {
                this.trnCodeCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public PrtRcpt_Type PrtRcpt {
            get {
                return this.prtRcptField;
            }
            set {
                this.prtRcptField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public SemiDay1_Type SemiDay1 {
            get {
                return this.semiDay1Field;
            }
            set {
                this.semiDay1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public SemiDay2_Type SemiDay2 {
            get {
                return this.semiDay2Field;
            }
            set {
                this.semiDay2Field = value;
            }
        }
        
        /// <summary>
        /// The scheduling dates from here through FutXferSuspEndDt, in Order 6 to 10, use separate
        /// wrapper types. Only FutXferFirstDt_Type is defined in this namespace block.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public FutXferFirstDt_Type FutXferFirstDt {
            get {
                return this.futXferFirstDtField;
            }
            set {
                this.futXferFirstDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public FutXferNextDt_Type FutXferNextDt {
            get {
                return this.futXferNextDtField;
            }
            set {
                this.futXferNextDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public FutXferExpDt_Type FutXferExpDt {
            get {
                return this.futXferExpDtField;
            }
            set {
                this.futXferExpDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public FutXferSuspStartDt_Type FutXferSuspStartDt {
            get {
                return this.futXferSuspStartDtField;
            }
            set {
                this.futXferSuspStartDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public FutXferSuspEndDt_Type FutXferSuspEndDt {
            get {
                return this.futXferSuspEndDtField;
            }
            set {
                this.futXferSuspEndDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public FutXferDayOfMonth_Type FutXferDayOfMonth {
            get {
                return this.futXferDayOfMonthField;
            }
            set {
                this.futXferDayOfMonthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public FutXferFreq_Type FutXferFreq {
            get {
                return this.futXferFreqField;
            }
            set {
                this.futXferFreqField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public FutXferFreqUnits_Type FutXferFreqUnits {
            get {
                return this.futXferFreqUnitsField;
            }
            set {
                this.futXferFreqUnitsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public FutXferAmtLTD_Type FutXferAmtLTD {
            get {
                return this.futXferAmtLTDField;
            }
            set {
                this.futXferAmtLTDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public FutXferUseLnAmtCode_Type FutXferUseLnAmtCode {
            get {
                return this.futXferUseLnAmtCodeField;
            }
            set {
                this.futXferUseLnAmtCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public FutXferUseLnDtCode_Type FutXferUseLnDtCode {
            get {
                return this.futXferUseLnDtCodeField;
            }
            set {
                this.futXferUseLnDtCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public FutXferNSFCode_Type FutXferNSFCode {
            get {
                return this.futXferNSFCodeField;
            }
            set {
                this.futXferNSFCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public FutXferLateChgCode_Type FutXferLateChgCode {
            get {
                return this.futXferLateChgCodeField;
            }
            set {
                this.futXferLateChgCodeField = value;
            }
        }
        
        /// <summary>
        /// Written as one EftDescArray element that holds one EftDescInfo child per array entry.
        /// For example, a two-entry array yields
        /// &lt;EftDescArray&gt;&lt;EftDescInfo&gt;…&lt;/EftDescInfo&gt;&lt;EftDescInfo&gt;…&lt;/EftDescInfo&gt;&lt;/EftDescArray&gt;.
        /// With IsNullable=false on the items, a null entry is written as no child at all rather
        /// than a nil one.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=19)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EftDescInfo", IsNullable=false)]
        public EftDescInfo_CType[] EftDescArray {
            get {
                return this.eftDescArrayField;
            }
            set {
                this.eftDescArrayField = value;
            }
        }
        
        /// <summary>
        /// Ver_1 follows the array at Order 20. It has no IsNullable, so a null value drops the
        /// element from the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// Nullable wrapper placed between Ver_1 and Ver_2, so when it is null a nil element still
        /// appears between them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public FutXferOccr_Type FutXferOccr {
            get {
                return this.futXferOccrField;
            }
            set {
                this.futXferOccrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        /// <summary>
        /// Not marked IsNullable, unlike the wrappers in Order 0 to 18. A null FutXferMatPmtCode is
        /// therefore omitted rather than written as nil, and a reader cannot tell an absent element
        /// from one that was nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public FutXferMatPmtCode_Type FutXferMatPmtCode {
            get {
                return this.futXferMatPmtCodeField;
            }
            set {
                this.futXferMatPmtCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
            }
        }
        
        /// <summary>
        /// RcptDlvryMthd and PrtPartRcpt in Order 25 and 26 are also written only when non-null.
        /// Both fall between Ver_3 and Ver_4.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public RcptDlvryMthd_Type RcptDlvryMthd {
            get {
                return this.rcptDlvryMthdField;
            }
            set {
                this.rcptDlvryMthdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public PrtPartRcpt_Type PrtPartRcpt {
            get {
                return this.prtPartRcptField;
            }
            set {
                this.prtPartRcptField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public Ver_4_CType Ver_4 {
            get {
                return this.ver_4Field;
            }
            set {
                this.ver_4Field = value;
            }
        }
        
        /// <summary>
        /// The element is named FutXferDayOfWeek after the property, even though the property's
        /// type is DayOfWeek_Type. The same holds for FutXferDayOfWeekOccur at Order 29.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public DayOfWeek_Type FutXferDayOfWeek {
            get {
                return this.futXferDayOfWeekField;
            }
            set {
                this.futXferDayOfWeekField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public DayOfWeekOccur_Type FutXferDayOfWeekOccur {
            get {
                return this.futXferDayOfWeekOccurField;
            }
            set {
                this.futXferDayOfWeekOccurField = value;
            }
        }
        
        /// <summary>
        /// Ver_5 is the last modeled element at Order 30. Anything added after it must take an
        /// Order above 30, and Any must keep the highest Order so that it stays at the end.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public Ver_5_CType Ver_5 {
            get {
                return this.ver_5Field;
            }
            set {
                this.ver_5Field = value;
            }
        }
        
        /// <summary>
        /// Gathers and replays elements of this namespace that no property above claims, in the
        /// same way as Any in ACHIntlAddendaInfoRec_CType. It keeps Order 31, so these elements are
        /// always written after Ver_5.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=31)]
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
    /// Date wrapper: the same JHANull and Rstr attributes as the string wrappers, but Value is a
    /// System.DateTime written as the element's text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FutXferFirstDt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// DateTime is a value type, so this field cannot be null. A wrapper whose Value was never
        /// set holds DateTime.MinValue, and that value is written as the text when the wrapper is
        /// serialized.
        /// </summary>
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
        /// DataType="date" writes only the year, month and day, with no time part. A value holding
        /// 15:30 on some day is written as that day alone, and it reads back as midnight of that
        /// day. To leave the date out entirely, the parent's FutXferFirstDt must be null, which
        /// then yields a nil element.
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
}

#pragma warning restore 1591
