/*
 * Defines the wrapped reply to the employee job search, along with text wrapper types used by its
 * result records. The reply repeats the request's seven filter elements in the same Order, then
 * delivers the matches in EmplJobSrchArray as EmplJobSrchRec_CType items, followed by Custom and a
 * catch-all Any. Most wrapper types here bind only element text. PartTimePos_Type also adds an
 * attribute, so a result's part-time element can carry two separate values.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    /// <summary>
    /// Like the request's filter types, JobId_Type holds only element text. JobId is the first
    /// element of each search record.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class JobId_Type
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
    public sealed class JobTitleCode_Type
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
    /// Both the inquiry record and the search record use this wrapper for their job title
    /// description.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class JobTitleDesc_Type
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
    /// Unlike the other wrappers here, this type writes two values into one element: JHANull as an
    /// attribute and Value as the text content.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PartTimePos_Type
    {
        private string jHANullField;
        private string valueField;
        
        /// <summary>
        /// This value is written as an attribute named JHANull on the PartTimePos element. A null
        /// string leaves the attribute out entirely.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get;
            set;
        }
        
        /// <summary>
        /// The element's text content, read and written independently of the JHANull attribute.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get;
            set;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class JobLocDesc_Type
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
    public sealed class JobSupvDesc_Type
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
    public sealed class JobDivDesc_Type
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
    /// IsWrapped=true means every member below is read from children of a single
    /// EmplJobSrchResponse element in the TPG namespace.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="EmplJobSrchResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class EmplJobSrchResponse
    {
        
        /// <summary>
        /// Orders 1 to 7 mirror the request's filter members, so the reply carries those criteria
        /// elements ahead of the results.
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
        /// The container is EmplJobSrchArray, and each match is an EmplJobSrchRec child. A nil
        /// container leaves the field null, so readers must check for null before iterating over
        /// the results.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EmplJobSrchRec", IsNullable=false)]
        public EmplJobSrchRec_CType[] EmplJobSrchArray;
        
        /// <summary>
        /// Custom follows the result array at Order 9.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Any takes Order 11, the highest value, so unmatched TPG elements are collected only
        /// after every named member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=11)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
