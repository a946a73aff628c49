/*
 * Defines the wrapped request for an employee job search, plus the single-string element types
 * that its filters use. Each filter type maps its Value to the text content of its element, so a
 * caller fills a filter by setting Value. EmplJobSrchRequest lists the filters in a fixed Order
 * inside an EmplJobSrch wrapper in the TPG 2008 namespace. A filter left null is still sent, as a
 * nil element, because each one is declared IsNullable.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    /// <summary>
    /// XmlText binds Value to the element's character content, so the element has no child elements
    /// of its own. The other wrapper types in this file follow the same pattern.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class JobLocCode_Type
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
    /// Nothing in this type limits which strings Value accepts, so the text is sent exactly as the
    /// caller sets it.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ExclPartTime_Type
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
    public sealed class JobStatType_Type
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
    public sealed class JobPostType_Type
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
    public sealed class JobSupvCode_Type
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
    public sealed class JobDivCode_Type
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
    /// The same seven filter types appear again, in the same Order, at the start of
    /// EmplJobSrchResponse. Keeping the two in step means editing both.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="EmplJobSrch", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class EmplJobSrchRequest
    {
        
        /// <summary>
        /// BrCode_Type is used here with the same nullable element rule as the filter types defined
        /// above.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public BrCode_Type BrCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public JobLocCode_Type JobLocCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ExclPartTime_Type ExclPartTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public JobStatType_Type JobStatType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public JobPostType_Type JobPostType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public JobSupvCode_Type JobSupvCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public JobDivCode_Type JobDivCode;
        
        /// <summary>
        /// Custom takes Order 8 and is the last named filter member. A new filter added before it
        /// must be given an Order below 8.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Any takes Order 10, after Custom at 8, and carries extra elements in the TPG namespace
        /// that no named member matches.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
