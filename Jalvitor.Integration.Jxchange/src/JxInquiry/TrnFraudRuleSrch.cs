/*
 * Declares XML-serializable shapes for fraud-suspect search records and their rule entries, all
 * bound to the TPG 2008 namespace. Leaf types pair one XML text value (string, DateTime or
 * decimal) with optional XML attributes on the same element. The record types
 * TrnFraudSusSrchRec_CType and TrnFraudRuleRec_CType combine those leaves as ordered child
 * elements. A search record holds its rule entries in a wrapped array. Both record types end with
 * a catch-all slot for further elements in the same namespace, and element sequence follows the
 * Order values, so renumbering members changes the XML layout.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <summary>
    /// Maps to one element whose body is a DateTime, with JHANull and Rstr carried as attributes of
    /// that same element rather than as child elements.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StartTimeDt_Type
    {
    
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
        /// <summary>
        /// An XmlAttribute with no explicit name takes the property name, so this appears as a
        /// JHANull attribute; the same rule names Rstr below.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set {}
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set {}
        }
        
        /// <summary>
        /// XmlText places the DateTime in the element body, which XmlSerializer writes in the
        /// xsd:dateTime lexical form rather than a culture-specific format.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public System.DateTime Value
        {
            set {}
        }
    }

    /// <summary>
    /// Same attribute and text layout as StartTimeDt_Type, but with no TypeName given the class
    /// name becomes the XML type name, so each keeps a distinct type in the namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EndTimeDt_Type
    {
    
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set {}
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set {}
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public System.DateTime Value
        {
            set {}
        }
    }
    
    /// <summary>
    /// One row of a fraud-suspect search result: an id, a time, account and card identifiers, a
    /// name, a risk percentage, the rules involved, then Custom, Ver_1 and any extra elements, in
    /// that order.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TrnFraudSusSrchRec_CType {
        
        private TrnFraudSusId_Type trnFraudSusIdField;
        
        private TrnFraudSusTimeDt_Type trnFraudSusTimeDtField;
        
        private AccountId_CType accountIdField;
        
        private EFTCardNum_Type eFTCardNumField;
        
        private ComName_Type comNameField;
        
        private TrnFraudSusRiskPct_Type trnFraudSusRiskPctField;
        
        private TrnFraudRuleRec_CType[] trnFraudRuleArrayField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Order runs from 0 to 9 across the element members; XmlSerializer requires that once one
        /// element member has Order, all do, so a new member needs its own Order value too.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TrnFraudSusId_Type TrnFraudSusId
        {
            set {}
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TrnFraudSusTimeDt_Type TrnFraudSusTimeDt
        {
            set {}
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AccountId_CType AccountId
        {
            set {}
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public EFTCardNum_Type EFTCardNum
        {
            set {}
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ComName_Type ComName
        {
            set {}
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public TrnFraudSusRiskPct_Type TrnFraudSusRiskPct
        {
            set {}
        }
        
        /// <summary>
        /// Written as a TrnFraudRuleArray wrapper element holding one TrnFraudRuleRec child per
        /// entry; IsNullable=false on the item means a null entry is left out rather than written
        /// as xsi:nil.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=6)]
        [System.Xml.Serialization.XmlArrayItemAttribute("TrnFraudRuleRec", IsNullable=false)]
        public TrnFraudRuleRec_CType[] TrnFraudRuleArray
        {
            set {}
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Custom_CType Custom
        {
            set {}
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Ver_1_CType Ver_1
        {
            set {}
        }
        
        /// <summary>
        /// Order 9 makes this the last slot; it takes child elements from the TPG 2008 namespace
        /// that match none of the named members above.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        public System.Xml.XmlElement[] Any
        {
            set {}
        }
    }
    
    /// <summary>
    /// Element with string text only and no attributes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TrnFraudSusId_Type
    {
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set {}
        }
    }
    
    /// <summary>
    /// Unlike StartTimeDt_Type it carries only the JHANull attribute and no Rstr.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TrnFraudSusTimeDt_Type {
    
        private string jHANullField;
        
        private System.DateTime valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set {}
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public System.DateTime Value
        {
            set {}
        }
    }
    
    /// <summary>
    /// Decimal body text is converted with invariant culture, so a value such as 12.5 is written
    /// with a period whatever the local number format.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TrnFraudSusRiskPct_Type {
    
        private string jHANullField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set {}
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            set {}
        }
    }
    
    /// <summary>
    /// One rule entry inside TrnFraudSusSrchRec_CType's TrnFraudRuleArray.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TrnFraudRuleRec_CType {
        
        private TrnFraudCatType_Type trnFraudCatTypeField;
        
        private TrnFraudRuleCode_Type trnFraudRuleCodeField;
        
        private TrnFraudRuleDesc_Type trnFraudRuleDescField;
        
        private Rmk_Type fraudSusRmkField;
        
        private FraudRuleRiskPct_Type fraudRuleRiskPctField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Orders 0 to 6 fix the sequence: category, code, description, remark and risk percentage,
        /// then Custom and Ver_1; Any follows at 7.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TrnFraudCatType_Type TrnFraudCatType
        {
            set {}
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TrnFraudRuleCode_Type TrnFraudRuleCode
        {
            set {}
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TrnFraudRuleDesc_Type TrnFraudRuleDesc
        {
            set {}
        }
        
        /// <summary>
        /// The element is named after the property, FraudSusRmk, while its type is Rmk_Type, so
        /// element name and type name differ here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Rmk_Type FraudSusRmk
        {
            set {}
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public FraudRuleRiskPct_Type FraudRuleRiskPct
        {
            set {}
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Custom_CType Custom
        {
            set {}
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Ver_1_CType Ver_1
        {
            set {}
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        public System.Xml.XmlElement[] Any
        {
            set {}
        }
    }
    
    /// <summary>
    /// Same shape as TrnFraudSusRiskPct_Type, a decimal body with a JHANull attribute, used for the
    /// per-rule percentage in TrnFraudRuleRec_CType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FraudRuleRiskPct_Type
    {
        
        private string jHANullField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set {}
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            set {}
        }
    }
}
