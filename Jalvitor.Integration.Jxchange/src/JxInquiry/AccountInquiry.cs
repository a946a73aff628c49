/*
 * Defines sealed data classes that XmlSerializer maps onto XML in one shared namespace, plus the
 * WCF request and response message contracts for the LOCAcctInq operation. Each complex type
 * (names ending in _CType) holds ordered child elements and ends with a Ver_1 element and an Any
 * array that catches further elements in the same namespace. Each simple type declared here (names
 * ending in _Type) carries one text value, and most of them also carry JHANull and Rstr string
 * attributes. No type holds logic: XmlSerializer does all reading and writing through the
 * attributes, and the element order on the wire follows the Order values.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    
    
    /// <summary>
    /// Ten budget elements, BdgCode through BdgRtnPct, are written in Order sequence 0 to 9, then
    /// Ver_1 at 10 and the Any array at 11. XmlSerializer throws if some element members have an
    /// Order and others do not, so a new property here needs an Order value too. Renumbering
    /// changes the element order the other side receives.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ConstInProcRec_CType
    {
        
        private BdgCode_Type bdgCodeField;
        
        private BdgDesc_Type bdgDescField;
        
        private OrigBdgAmt_Type origBdgAmtField;
        
        private CurBdgAmt_Type curBdgAmtField;
        
        private BdgDisbAmt_Type bdgDisbAmtField;
        
        private InspLastDt_Type inspLastDtField;
        
        private DisbDftBdgAmt_Type disbDftBdgAmtField;
        
        private DisbCmpltPct_Type disbCmpltPctField;
        
        private BdgRtnAmt_Type bdgRtnAmtField;
        
        private BdgRtnPct_Type bdgRtnPctField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// This XmlElement attribute does not set IsNullable, so a reference-typed element property
        /// left null is omitted from the output. On reading, an absent element leaves its property
        /// null, so callers must null-check each one before touching its Value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public BdgCode_Type BdgCode
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public BdgDesc_Type BdgDesc
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public OrigBdgAmt_Type OrigBdgAmt
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public CurBdgAmt_Type CurBdgAmt
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public BdgDisbAmt_Type BdgDisbAmt
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public InspLastDt_Type InspLastDt
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public DisbDftBdgAmt_Type DisbDftBdgAmt
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public DisbCmpltPct_Type DisbCmpltPct
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public BdgRtnAmt_Type BdgRtnAmt
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public BdgRtnPct_Type BdgRtnPct
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public Ver_1_CType Ver_1
        {
            get;
            set;
        }
        
        /// <summary>
        /// During deserialization, child elements in the same namespace that match no named
        /// property are collected here as XmlElement nodes, and any set here are written back after
        /// Ver_1. With no such elements the array stays null and nothing extra is written; elements
        /// in other namespaces are not captured here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=11)]
        public System.Xml.XmlElement[] Any
        {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Holds the code as the element's text, with JHANull and Rstr as optional string attributes. A
    /// null attribute property is left off the element, while a null Value gives an element with no
    /// text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BdgCode_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get;
            set;
        }
        
        /// <summary>
        /// Rstr, like JHANull, is kept as a raw string; the code places no constraint on its
        /// content.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get;
            set;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BdgDesc_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Unlike the other amount types here, OrigBdgAmt_Type has no Rstr property, so an Rstr
    /// attribute on an incoming OrigBdgAmt element is not kept.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OrigBdgAmt_Type
    {
        
        private string jHANullField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get;
            set;
        }
        
        /// <summary>
        /// Value is a decimal, so its text is parsed as an XML Schema decimal: text such as 1250.75
        /// reads as 1250.75m, while empty or non-numeric text makes deserialization throw. When
        /// writing, an unset Value is still emitted as 0 because a value type has no null.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Same shape as OrigBdgAmt_Type plus an Rstr attribute; the same decimal parsing and
    /// zero-default rules apply to Value.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CurBdgAmt_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get;
            set;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BdgDisbAmt_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get;
            set;
        }
    }
    
    /// <summary>
    /// The only date-valued simple type in this file; its Value is a DateTime rather than a string
    /// or decimal.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class InspLastDt_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get;
            set;
        }
        
        /// <summary>
        /// DataType date makes XmlSerializer read and write the text as an xs:date, so only the
        /// calendar day survives. A value holding 14:30 on some day is written as just that day,
        /// and incoming text with a time part is not accepted.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value
        {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Another decimal amount with JHANull and Rstr attributes; empty element text fails to parse
    /// here as it does for the other decimal types.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DisbDftBdgAmt_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Value is a plain decimal with no range check, so any text that parses, such as 105 or -3,
    /// passes through unchanged; BdgRtnPct_Type behaves the same way.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DisbCmpltPct_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get;
            set;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BdgRtnAmt_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get;
            set;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BdgRtnPct_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Stores its value as free text; the type restricts neither which strings are accepted nor the
    /// content of its two attributes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LOCAvlCalcType_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get;
            set;
        }
    }
    
    /// <summary>
    /// LOCRiskDesc_Type, like LOCClsDesc_Type, has no attribute properties, so attributes on the
    /// incoming element are dropped and only the text content is kept.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LOCRiskDesc_Type
    {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get;
            set;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LOCClsDesc_Type
    {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Orders LOCHistText, LOCHighHist, LOCLowHist and LOCAvgHist as elements 0 to 3, then Ver_1
    /// and Any. Each history value is a reference, so an element missing from the input leaves its
    /// property null rather than zero.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LOCHistInfo_CType
    {
        
        private LOCHistText_Type lOCHistTextField;
        
        private LOCHighHist_Type lOCHighHistField;
        
        private LOCLowHist_Type lOCLowHistField;
        
        private LOCAvgHist_Type lOCAvgHistField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public LOCHistText_Type LOCHistText
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public LOCHighHist_Type LOCHighHist
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public LOCLowHist_Type LOCLowHist
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public LOCAvgHist_Type LOCAvgHist
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Ver_1_CType Ver_1
        {
            get;
            set;
        }
        
        /// <summary>
        /// Extension elements here follow Ver_1 at position 5, so a new named property must take an
        /// Order below this one to stay ahead of them.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public System.Xml.XmlElement[] Any
        {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Text-only wrapper; a null Value writes an empty LOCHistText element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LOCHistText_Type
    {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get;
            set;
        }
    }
    
    /// <summary>
    /// The three history amount types hold only a decimal Value and no attributes; nothing in them
    /// relates LOCHighHist, LOCLowHist and LOCAvgHist to one another.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LOCHighHist_Type
    {
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get;
            set;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LOCLowHist_Type
    {
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get;
            set;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LOCAvgHist_Type
    {
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get;
            set;
        }
    }

    /// <summary>
    /// With IsWrapped true, the body members appear inside one LOCAcctInq wrapper element in the
    /// shared namespace, sorted by ascending Order. The gaps at 3 and 5 create no empty slots: only
    /// the relative order of 1, 2, 4 and 6 decides the sequence.
    /// </summary>
    [MessageContract(WrapperName="LOCAcctInq", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class LOCAcctInqRequest
    {
        
        /// <summary>
        /// IsNullable true makes XmlSerializer write a null AccountId as an element marked xsi:nil
        /// instead of leaving it out.
        /// </summary>
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountId_CType AccountId;

        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;

        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ActIntent_Type ActIntent;

        /// <summary>
        /// Holds extra body elements in the shared namespace that have no named field in this
        /// contract; being last at Order 6, they follow ActIntent.
        /// </summary>
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Mirrors the request inside a LOCAcctInqResponse wrapper, adding LOCAcctInqRec at 2 and
    /// ActIntentKey at 6. Custom moves to 3 and ActIntent to 5, so fields sharing a name with the
    /// request do not sit at matching Order numbers.
    /// </summary>
    [MessageContract(WrapperName="LOCAcctInqResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class LOCAcctInqResponse
    {
        
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountId_CType AccountId;

        /// <summary>
        /// Because this member is nullable on the wire, a reply that marks it nil deserializes to
        /// null, and callers need to check it before reading its members.
        /// </summary>
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LOCAcctInqRec_CType LOCAcctInqRec;

        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;

        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ActIntent_Type ActIntent;

        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ActIntentKey_Type ActIntentKey;

        /// <summary>
        /// Order 8 puts extension elements after every named field, including ActIntentKey at 6.
        /// </summary>
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Wraps one EscrwPmtBalInfoRec and a Custom element at Orders 0 and 1, followed by Ver_1 and
    /// Any at 2 and 3. All four properties are references, so any of them may be null after
    /// reading.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class x_EscrwPmtBal_CType
    {
        
        private EscrwPmtBalInfoRec_CType escrwPmtBalInfoRecField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public EscrwPmtBalInfoRec_CType EscrwPmtBalInfoRec
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Custom_CType Custom
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ver_1_CType Ver_1
        {
            get;
            set;
        }
        
        /// <summary>
        /// Same catch-all rule as the other complex types: only elements in the shared namespace
        /// land here, after Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public System.Xml.XmlElement[] Any
        {
            get;
            set;
        }
    }
}
