namespace Jalvitor.Integration.Jxchange.JxTran
{
    using System.Xml;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IssItemRsInfo_CType
    {
        
        private IssItemId_Type issItemIdField;

        private BatchNum_Type batchNumField;

        private SeqNum_Type seqNumField;

        private Custom_CType customField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public IssItemId_Type IssItemId
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.issItemIdField;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                this.issItemIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public BatchNum_Type BatchNum
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.batchNumField;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                this.batchNumField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public SeqNum_Type SeqNum
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.seqNumField;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                this.seqNumField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Custom_CType Custom
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.customField;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                this.customField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Ver_1_CType Ver_1
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.ver_1Field;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                this.ver_1Field = value;
            }
        }

        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public System.Xml.XmlElement[] Any
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.anyField;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                this.anyField = value;
            }
        }
    }
}
