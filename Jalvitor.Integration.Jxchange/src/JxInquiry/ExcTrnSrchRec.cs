/*
 * Defines ExcTrnSrchRec_CType, an XML-serializable record, together with several small types it
 * uses. The record lists its elements in Order 0 to 21: scalar elements first, then two list
 * elements, ExcRsnRecArray and EftDescArray, with Ver_1, Ver_2 and Ver_3 placed between groups,
 * Custom near the end and Any last. Each property is a plain get/set over a private field, and
 * null properties are left out when written. The value types map a string to element text with
 * optional attributes, and ExcRsnRec_CType holds one code and description pair for the list.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry {
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ExcTrnSrchRec_CType {
        
        /// <summary>
        /// Fields hold exactly what the matching setters receive and start as null, so an unset
        /// property is absent from the written XML.
        /// </summary>
        private ExcItemId_Type excItemIdField;
        
        private NSFItemId_Type nSFItemIdField;
        
        private PostDt_Type postDtField;
        
        private EffDt_Type effDtField;
        
        private ChkNum_Type chkNumField;
        
        private Amt_Type amtField;
        
        private ExcResolveType_Type excResolveTypeField;
        
        private TrnCodeCode_Type trnCodeCodeField;
        
        private TrnCodeDesc_Type trnCodeDescField;
        
        private ExcDispCode_Type excDispCodeField;
        
        private ExcDispDesc_Type excDispDescField;
        
        private ExcActnCode_Type excActnCodeField;
        
        private ExcActnDesc_Type excActnDescField;
        
        private ExcRsnRec_CType[] excRsnRecArrayField;
        
        private Ver_1_CType ver_1Field;
        
        private ACHCompName_Type aCHCompNameField;
        
        private ACHStdEntryClass_Type aCHStdEntryClassField;
        
        private EftDescInfo_CType[] eftDescArrayField;
        
        private Ver_2_CType ver_2Field;
        
        private Custom_CType customField;
        
        private Ver_3_CType ver_3Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// The Order numbers here run 0 through 21 without gaps. Adding an element in the middle
        /// means renumbering every later member, and XmlSerializer refuses the type if any element
        /// member lacks an Order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ExcItemId_Type ExcItemId {
            get {
                return this.excItemIdField;
            }
            set {
                this.excItemIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public NSFItemId_Type NSFItemId {
            get {
                return this.nSFItemIdField;
            }
            set {
                this.nSFItemIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PostDt_Type PostDt {
            get {
                return this.postDtField;
            }
            set {
                this.postDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public EffDt_Type EffDt {
            get {
                return this.effDtField;
            }
            set {
                this.effDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ChkNum_Type ChkNum {
            get {
                return this.chkNumField;
            }
            set {
                this.chkNumField = value;
            }
        }
        
        /// <summary>
        /// Amt is held as its own type, so this class does no rounding or range check; whatever the
        /// setter receives is what gets written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Amt_Type Amt {
            get {
                return this.amtField;
            }
            set {
                this.amtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ExcResolveType_Type ExcResolveType {
            get {
                return this.excResolveTypeField;
            }
            set {
                this.excResolveTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public TrnCodeCode_Type TrnCodeCode {
            get {
                return this.trnCodeCodeField;
            }
            set {
                this.trnCodeCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public TrnCodeDesc_Type TrnCodeDesc {
            get {
                return this.trnCodeDescField;
            }
            set {
                this.trnCodeDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public ExcDispCode_Type ExcDispCode {
            get {
                return this.excDispCodeField;
            }
            set {
                this.excDispCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public ExcDispDesc_Type ExcDispDesc {
            get {
                return this.excDispDescField;
            }
            set {
                this.excDispDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public ExcActnCode_Type ExcActnCode {
            get {
                return this.excActnCodeField;
            }
            set {
                this.excActnCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public ExcActnDesc_Type ExcActnDesc {
            get {
                return this.excActnDescField;
            }
            set {
                this.excActnDescField = value;
            }
        }
        
        /// <summary>
        /// XmlArray writes a wrapper element named ExcRsnRecArray, with one ExcRsnRec child per
        /// entry. A null array writes no wrapper, while an empty array writes an empty wrapper.
        /// IsNullable=false on the item means a null entry produces no child element, instead of
        /// one marked xsi:nil.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=13)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ExcRsnRec", IsNullable=false)]
        public ExcRsnRec_CType[] ExcRsnRecArray {
            get {
                return this.excRsnRecArrayField;
            }
            set {
                this.excRsnRecArrayField = value;
            }
        }
        
        /// <summary>
        /// Ver_1 at position 14 follows the reason list. ACHCompName, ACHStdEntryClass and
        /// EftDescArray come after it and before Ver_2, so their place in the XML rests on these
        /// Order values.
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public ACHCompName_Type ACHCompName {
            get {
                return this.aCHCompNameField;
            }
            set {
                this.aCHCompNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public ACHStdEntryClass_Type ACHStdEntryClass {
            get {
                return this.aCHStdEntryClassField;
            }
            set {
                this.aCHStdEntryClassField = value;
            }
        }
        
        /// <summary>
        /// The EFT list uses the same wrapper-and-items shape, with children named EftDescInfo. Its
        /// item attribute leaves IsNullable at the default, so null entries are not treated the
        /// same way as in ExcRsnRecArray.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=17)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EftDescInfo")]
        public EftDescInfo_CType[] EftDescArray {
            get {
                return this.eftDescArrayField;
            }
            set {
                this.eftDescArrayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        /// <summary>
        /// Custom is at position 19, between Ver_2 and Ver_3. In the collateral record types, by
        /// contrast, it comes ahead of their Ver elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
            }
        }
        
        /// <summary>
        /// Order=21 keeps unmatched elements last. On reading, elements in this namespace that
        /// match no property are collected here, and the array stays null if there are none.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=21)]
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
    /// The element name, ExcItemId, comes from the property in the record that refers to this type.
    /// Both string attributes are left off when null, and Value becomes the text content without
    /// parsing, so the value stays exactly as sent.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ExcItemId_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// Attributes are written only when they are not null, so setting just Value produces a
        /// bare text element.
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
    /// Has the same attribute-and-text shape as ExcItemId_Type, and the code value is carried as an
    /// unparsed string.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ExcActnCode_Type {
        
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
    /// Unlike the code type above it, this type has Rstr but no JHANull attribute. The description
    /// element can never carry JHANull when written, and an incoming JHANull attribute maps to no
    /// property.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ExcActnDesc_Type {
        
        private string rstrField;
        
        private string valueField;
        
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
    /// Represents one entry of ExcRsnRecArray: a code, a description, a Ver_1 element and any
    /// unmatched content, in Order 0 to 3. ExcRsnCode_Type is the same type that the search request
    /// uses for its ExcRsnCode filter.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ExcRsnRec_CType {
        
        private ExcRsnCode_Type excRsnCodeField;
        
        private ExcRsnDesc_Type excRsnDescField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ExcRsnCode_Type ExcRsnCode {
            get {
                return this.excRsnCodeField;
            }
            set {
                this.excRsnCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ExcRsnDesc_Type ExcRsnDesc {
            get {
                return this.excRsnDescField;
            }
            set {
                this.excRsnDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// Unmatched elements in the namespace are kept here after the named ones, and the array
        /// stays null when a read finds none.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
}
