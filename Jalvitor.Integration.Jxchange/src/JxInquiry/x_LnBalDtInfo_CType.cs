#pragma warning disable
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    
    /// <summary>
    /// Loan balance record. Its child elements must appear in the Order values, from 0 to 13.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class x_LnBalDtInfo_CType
    {
        
        /// <summary>
        /// The private fields follow the same sequence as the properties' Order numbers, 0 to 13,
        /// but the serializer ignores private fields, so their declaration order has no effect on
        /// the XML.
        /// </summary>
        private LnBalDtInfo_CType lnBalDtInfoField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private EscrwCurBal_Type escrwCurBalField;
        
        private Ver_2_CType ver_2Field;
        
        private YestBal_Type yestBalField;
        
        private Ver_3_CType ver_3Field;
        
        private NetLnAccrIntBal_Type netLnAccrIntBalField;
        
        private Ver_4_CType ver_4Field;
        
        private NetLnBal_Type netLnBalField;
        
        private Ver_5_CType ver_5Field;
        
        private NetCurBal_Type netCurBalField;
        
        private Ver_6_CType ver_6Field;
        
        /// <summary>
        /// XmlElement[] is the array shape XmlAnyElement needs in order to take several unmatched
        /// children; a single XmlElement could hold at most one.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// The Order numbers set the element sequence. Once any member uses Order, every serialized
        /// member in the class needs one, or the serializer rejects the type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public LnBalDtInfo_CType LnBalDtInfo
        {
            set
            {
            }
        }
        
        /// <summary>
        /// Each Ver_N member sits just before the fields it follows. Reordering them changes the
        /// element sequence that is read and written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Custom_CType Custom
        {
            set
            {
            }
        }
        
        /// <summary>
        /// Each even Order from 2 to 12 holds a Ver_N member with N equal to half the Order, for
        /// example Ver_3 at 6. Each odd Order from 3 to 11 holds one balance element between two
        /// markers.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ver_1_CType Ver_1
        {
            set
            {
            }
        }
        
        /// <summary>
        /// Comes after Ver_1. The fields in this record only grow by being placed after the next
        /// Ver_N member.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public EscrwCurBal_Type EscrwCurBal
        {
            set
            {
            }
        }
        
        /// <summary>
        /// Ver_2 at Order 4 sits between EscrwCurBal at 3 and YestBal at 5, so the serializer
        /// places it between those two elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Ver_2_CType Ver_2
        {
            set
            {
            }
        }
        
        /// <summary>
        /// YestBal_Type carries only a decimal text value, with no null or restriction attribute.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public YestBal_Type YestBal
        {
            set
            {
            }
        }
        
        /// <summary>
        /// Ver_3 at Order 6 sits between YestBal at 5 and NetLnAccrIntBal at 7.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Ver_3_CType Ver_3
        {
            set
            {
            }
        }
        
        /// <summary>
        /// Keep Order values unique and rising. Inserting a member means renumbering everything
        /// that follows it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public NetLnAccrIntBal_Type NetLnAccrIntBal
        {
            set
            {
            }
        }
        
        /// <summary>
        /// Ver_4 at Order 8 sits between NetLnAccrIntBal at 7 and NetLnBal at 9.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Ver_4_CType Ver_4
        {
            set
            {
            }
        }
        
        /// <summary>
        /// No ElementName is given, so the element is named after the property, as NetLnBal.
        /// Renaming the property renames the element, and the new name no longer matches existing
        /// documents on read.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public NetLnBal_Type NetLnBal
        {
            set
            {
            }
        }
        
        /// <summary>
        /// Ver_5 at Order 10 sits between NetLnBal at 9 and NetCurBal at 11.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public Ver_5_CType Ver_5
        {
            set
            {
            }
        }
        
        /// <summary>
        /// NetCurBal at Order 11 is the last balance element; only Ver_6 and the wildcard come
        /// after it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public NetCurBal_Type NetCurBal
        {
            set
            {
            }
        }
        
        /// <summary>
        /// The last named element. Any element after it is handled by Any.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public Ver_6_CType Ver_6
        {
            set
            {
            }
        }
        
        /// <summary>
        /// Catches elements from this namespace that no named member matches, so newer elements are
        /// kept instead of dropped. Any must stay last, at Order 13.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=13)]
        public System.Xml.XmlElement[] Any
        {
            set
            {
            }
        }
    }
    
    /// <summary>
    /// A bare decimal value with no JHANull or Rstr attribute, unlike the Amt types.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class YestBal_Type
    {
        
        /// <summary>
        /// decimal is a value type, so this field starts at 0 and can never be null; an instance
        /// whose Value is never set writes its text as 0.
        /// </summary>
        private decimal valueField;
        
        /// <summary>
        /// The text is converted with XML schema number rules, not the current culture: YestBal
        /// text of 1234.56 gives 1234.56, while text with a group separator, such as 1,234.56, does
        /// not convert.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get
            {
                return this.valueField;
            }
            // Get and set pass the value straight through with no range check, so zero and
            // negative amounts are kept exactly as given.
            set
            {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// The description types below each map a single string to element text, with no attributes. An
    /// empty element gives an empty string.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class InvrPropDesc_Type
    {
        
        /// <summary>
        /// A string field starts as null, and none of these description classes checks length or
        /// format.
        /// </summary>
        private string valueField;
        
        /// <summary>
        /// XmlText binds the property to the element's own text content instead of a child element
        /// or attribute, so the value sits directly between the tags.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
            }
        }
    }
    
    /// <summary>
    /// Same one-string text shape as InvrPropDesc_Type. The class is sealed, so no subclass can add
    /// members.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StressRateDesc_Type
    {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
            }
        }
    }
    
    /// <summary>
    /// One string as element text, with no attributes to read or write.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FirstStmtFeeDesc_Type
    {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
            }
        }
    }
    
    /// <summary>
    /// One string as element text; the type name sets its XML type name, and the element name comes
    /// from whichever property uses it.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrtcpDesc_Type
    {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class InvrPurpDesc_Type
    {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class InvrInsurDesc_Type
    {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
            }
        }
    }
    
    /// <summary>
    /// One string as element text; this class has no conversion step, so the text is kept as it is
    /// read.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ExcLndPlcyDesc_Type
    {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CurrencyDesc_Type
    {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CollatDesc_Type
    {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            // Get and set go straight to valueField with no trimming, length check or null
            // handling, so a null value passes through unchanged.
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Plain text description. It has no null marker or restriction flag.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrRatingDesc_Type
    {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
            }
        }
    }
    
    /// <summary>
    /// One string as element text, sealed, with the same namespace as every other type here.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DeptDesc_Type
    {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ExmnrClsfDesc_Type
    {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrePmtPenDesc_Type
    {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
            }
        }
    }
    
    /// <summary>
    /// One string as element text with no attributes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrevStatDesc_Type
    {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrtBilNotDesc_Type
    {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrtPastDueNotDesc_Type
    {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
            }
        }
    }
    
    /// <summary>
    /// One string as element text; the class is sealed, so its members are fixed.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StudentLnDesc_Type
    {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SubPrimeLnDesc_Type
    {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
            }
        }
    }
    
    /// <summary>
    /// One string as element text, the last of the single-string description types.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WatchListDesc_Type
    {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
            }
        }
    }
}
