/*
 * Defines the WCF request and reply message contracts for a fraud-suspect search, plus small
 * wire-related XML leaf types in the same namespace. The request carries account, card number,
 * rule code, category and a start/end time window. The reply holds the category, the same account,
 * card, rule code and time-window fields, and an array of TrnFraudSusSrchRec_CType rows. Both
 * contracts wrap their body parts in the element named by WrapperName and write them in ascending
 * Order, ending with an Any slot. The leaf types pair string text with some mix of JHANull, Rstr
 * and SrchType attributes.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <summary>
    /// IsWrapped=true puts all body members inside one TrnFraudSusSrch element, so client and
    /// server must agree on this wrapper name and namespace.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="TrnFraudSusSrch", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class TrnFraudSusSrchRequest {
        /// <summary>
        /// IsNullable=true means an unset field is sent as an element marked xsi:nil="true" instead
        /// of being left out; the same holds for each member below except Any.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        public AccountId_CType AccountId;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public EFTCardNum_Type EFTCardNum;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public TrnFraudRuleCode_Type TrnFraudRuleCode;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        public TrnFraudCatType_Type TrnFraudCatType;
        
        /// <summary>
        /// Orders 5 and 6 place the start of the time window before its end; swapping the values
        /// would swap their positions on the wire.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public StartTimeDt_Type StartTimeDt;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        public EndTimeDt_Type EndTimeDt;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Order 9 after 7 leaves a gap, which is allowed since parts are sorted by Order; Any
        /// stays last and takes extra TPG 2008 elements.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Wrapped in a TrnFraudSusSrchResponse element, holding the same account, card, rule-code and
    /// time-window fields as the request, followed by result rows.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="TrnFraudSusSrchResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class TrnFraudSusSrchResponse {        
        /// <summary>
        /// The reply lists TrnFraudCatType first, while the request puts it after TrnFraudRuleCode,
        /// so the two contracts do not share one element sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        public TrnFraudCatType_Type TrnFraudCatType;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public AccountId_CType AccountId;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public EFTCardNum_Type EFTCardNum;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        public TrnFraudRuleCode_Type TrnFraudRuleCode;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public StartTimeDt_Type StartTimeDt;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        public EndTimeDt_Type EndTimeDt;
        
        /// <summary>
        /// Result rows go in a TrnFraudSusSrchArray element, written as nil when the array is null,
        /// with one TrnFraudSusSrchRec child per non-null entry.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("TrnFraudSusSrchRec", IsNullable=false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        public TrnFraudSusSrchRec_CType[] TrnFraudSusSrchArray;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Order 10 after 8 leaves a gap but still places Any after every other part.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// String text with only an Rstr attribute and no JHANull.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireAcctId_Type {
    
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set {}
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set {}
        }
    }
    
    /// <summary>
    /// SrchType is an attribute on the same element as the text value, so that setting travels on
    /// the element itself rather than as a sibling element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireTmpltDesc_Type {
        
        private string jHANullField;
        
        private string srchTypeField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set {}
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SrchType
        {
            set {}
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set {}
        }
    }

    /// <summary>
    /// Four-part layout of JHANull, Rstr and SrchType attributes plus string text;
    /// WireRecvFinInstName_Type below has the identical shape.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireBenfName_Type {
    
        private string jHANullField;
        
        private string rstrField;
        
        private string srchTypeField;
        
        private string valueField;
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SrchType
        {
            set {}
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set {}
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireRecvFinInstName_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string srchTypeField;
        
        private string valueField;
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SrchType
        {
            set {}
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set {}
        }
    }
    
    /// <summary>
    /// JHANull and Rstr attributes with string text, but no SrchType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IntnetFinInstId_Type {
    
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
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
        public string Value
        {
            set {}
        }
    }
    
    /// <summary>
    /// Plain string text element with no attributes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireSched_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set {}
        }
    }
}
