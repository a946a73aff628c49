/*
 * Defines two XML-serializable record types in the TPG 2008 namespace. One is an inquiry record
 * that wraps an EmplJobInfoRec element and a run of description elements. The other is the record
 * type returned as each item of EmplJobSrchArray, holding codes together with their descriptions.
 * Both are plain holders whose public auto-properties the XmlSerializer reads and writes in the
 * sequence set by each XmlElement Order, starting at 0. None of these elements sets IsNullable, so
 * a property left null is left out of the output rather than written as nil.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// XmlType gives the type the TPG 2008 namespace, and its child elements share it because none
    /// of them names a namespace of its own.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EmplJobInqRec_CType
    {
        
        private EmplJobInfoRec_CType emplJobInfoRecField;
        
        private JobTitleDesc_Type jobTitleDescField;
        
        private BrDesc_Type brDescField;
        
        private DeptDesc_Type deptDescField;
        
        private JobLocDesc_Type jobLocDescField;
        
        private JobSupvDesc_Type jobSupvDescField;
        
        private JobClassDesc_Type jobClassDescField;
        
        private PayGradeDesc_Type payGradeDescField;
        
        private JobDivDesc_Type jobDivDescField;
        
        private JobCenDesc_Type jobCenDescField;
        
        private JobEEOCDesc_Type jobEEOCDescField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Order is set on every serialized member, and XmlSerializer rejects a type in which only
        /// some members carry Order. A new property must therefore get an Order too, placed before
        /// Any so the catch-all stays last.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public EmplJobInfoRec_CType EmplJobInfoRec
        {
            get;
            set;
        }
        
        /// <summary>
        /// Each element from here through JobEEOCDesc holds only a description text wrapper. Unlike
        /// EmplJobSrchRec_CType, this record carries no matching code elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public JobTitleDesc_Type JobTitleDesc
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public BrDesc_Type BrDesc
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public DeptDesc_Type DeptDesc
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public JobLocDesc_Type JobLocDesc
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public JobSupvDesc_Type JobSupvDesc
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public JobClassDesc_Type JobClassDesc
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public PayGradeDesc_Type PayGradeDesc
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public JobDivDesc_Type JobDivDesc
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public JobCenDesc_Type JobCenDesc
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public JobEEOCDesc_Type JobEEOCDesc
        {
            get;
            set;
        }
        
        /// <summary>
        /// Custom comes after the description run and before Ver_1 and Any. Changing its Order
        /// moves it within the element sequence that readers of this record parse.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public Custom_CType Custom
        {
            get;
            set;
        }
        
        /// <summary>
        /// Ver_1 is the last named element, so any further element in the TPG namespace that
        /// follows it falls to Any.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public Ver_1_CType Ver_1
        {
            get;
            set;
        }
        
        /// <summary>
        /// Any takes Order 13, the highest value, so it captures trailing elements that no property
        /// above matches and writes them back after all named elements. This keeps them from being
        /// lost when a record is read and then written again.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=13)]
        public System.Xml.XmlElement[] Any
        {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Unlike the inquiry record, this record pairs codes with descriptions for job title, branch,
    /// department, location, supervisor and division. It also adds job status, posting type and a
    /// part-time element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EmplJobSrchRec_CType
    {
        
        private JobId_Type jobIdField;
        
        private JobTitleCode_Type jobTitleCodeField;
        
        private JobTitleDesc_Type jobTitleDescField;
        
        private BrCode_Type brCodeField;
        
        private BrDesc_Type brDescField;
        
        private DeptCode_Type deptCodeField;
        
        private DeptDesc_Type deptDescField;
        
        private PartTimePos_Type partTimePosField;
        
        private JobLocCode_Type jobLocCodeField;
        
        private JobLocDesc_Type jobLocDescField;
        
        private JobStatType_Type jobStatTypeField;
        
        private JobPostType_Type jobPostTypeField;
        
        private JobSupvCode_Type jobSupvCodeField;
        
        private JobSupvDesc_Type jobSupvDescField;
        
        private JobDivCode_Type jobDivCodeField;
        
        private JobDivDesc_Type jobDivDescField;
        
        private Custom_CType customEmplJobSrchRecField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// JobId takes Order 0, so it is the first child element of each search record.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public JobId_Type JobId
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public JobTitleCode_Type JobTitleCode
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public JobTitleDesc_Type JobTitleDesc
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public BrCode_Type BrCode
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public BrDesc_Type BrDesc
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public DeptCode_Type DeptCode
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public DeptDesc_Type DeptDesc
        {
            get;
            set;
        }
        
        /// <summary>
        /// PartTimePos_Type carries a JHANull attribute in addition to its text, so this element
        /// can hold an attribute where its neighbours hold only text.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public PartTimePos_Type PartTimePos
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public JobLocCode_Type JobLocCode
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public JobLocDesc_Type JobLocDesc
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public JobStatType_Type JobStatType
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public JobPostType_Type JobPostType
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public JobSupvCode_Type JobSupvCode
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public JobSupvDesc_Type JobSupvDesc
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public JobDivCode_Type JobDivCode
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public JobDivDesc_Type JobDivDesc
        {
            get;
            set;
        }
        
        /// <summary>
        /// This property is written as an element named CustomEmplJobSrchRec, because no element
        /// name overrides the property name. It is therefore not the element named Custom that the
        /// message types use.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public Custom_CType CustomEmplJobSrchRec
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public Ver_1_CType Ver_1
        {
            get;
            set;
        }
        
        /// <summary>
        /// Any takes Order 18, after Ver_1, and collects trailing namespace elements that no
        /// property above matches, so they survive a read and rewrite.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=18)]
        public System.Xml.XmlElement[] Any
        {
            get;
            set;
        }
    }
}
