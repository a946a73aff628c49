/*
 * Holds one automated underwriting entry as an XML-serializable record: seven wrapper-typed
 * values, then a Ver_1 child, then a catch-all list of extra elements. XmlSerializer reads and
 * writes these elements in the sequence set by the Order values 0 through 8, and leaves out any
 * property that is null. No property checks or converts its value; each one only stores and
 * returns its backing field.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AutoUndrwrtInfoRec_CType
    {
        private PrioritySeq_Type prioritySeqField;

        private AutoUndrwrtSysCode_Type autoUndrwrtSysCodeField;

        private AutoUndrwrtSysDesc_Type autoUndrwrtSysDescField;

        private AutoUndrwrtSysVal_Type autoUndrwrtSysValField;

        private AutoUndrwrtRsltCode_Type autoUndrwrtRsltCodeField;

        private AutoUndrwrtRsltDesc_Type autoUndrwrtRsltDescField;

        private AutoUndrwrtRsltVal_Type autoUndrwrtRsltValField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Once any element member has an Order, XmlSerializer requires one on every element member
        /// of the class. A new property here therefore needs its own Order value, or building the
        /// serializer fails.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PrioritySeq_Type PrioritySeq
        {
            get => 
                this.prioritySeqField;
            set => 
                this.prioritySeqField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AutoUndrwrtSysCode_Type AutoUndrwrtSysCode
        {
            get => 
                this.autoUndrwrtSysCodeField;
            set => 
                this.autoUndrwrtSysCodeField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AutoUndrwrtSysDesc_Type AutoUndrwrtSysDesc
        {
            get => 
                this.autoUndrwrtSysDescField;
            set => 
                this.autoUndrwrtSysDescField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public AutoUndrwrtSysVal_Type AutoUndrwrtSysVal
        {
            get => 
                this.autoUndrwrtSysValField;
            set => 
                this.autoUndrwrtSysValField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public AutoUndrwrtRsltCode_Type AutoUndrwrtRsltCode
        {
            get => 
                this.autoUndrwrtRsltCodeField;
            set => 
                this.autoUndrwrtRsltCodeField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public AutoUndrwrtRsltDesc_Type AutoUndrwrtRsltDesc
        {
            get => 
                this.autoUndrwrtRsltDescField;
            set => 
                this.autoUndrwrtRsltDescField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public AutoUndrwrtRsltVal_Type AutoUndrwrtRsltVal
        {
            get => 
                this.autoUndrwrtRsltValField;
            set => 
                this.autoUndrwrtRsltValField = value;
        }
        
        /// <summary>
        /// Ver_1 comes after the seven value elements, so in the XML it follows AutoUndrwrtRsltVal;
        /// its content is defined by Ver_1_CType.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Ver_1_CType Ver_1
        {
            get => 
                this.ver_1Field;
            set => 
                this.ver_1Field = value;
        }
        
        /// <summary>
        /// On reading, this collects any element in the declared namespace that matches no property
        /// above, and it writes those elements back last, after Ver_1. Elements from other
        /// namespaces are not gathered here, and a null or empty array adds nothing to the output.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        public System.Xml.XmlElement[] Any
        {
            get => 
                this.anyField;
            set => 
                this.anyField = value;
        }
    }
}
