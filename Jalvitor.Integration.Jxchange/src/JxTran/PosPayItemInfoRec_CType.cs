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
    public sealed class PosPayItemInfoRec_CType
    {
        
        private PosPayItemStatType_Type posPayItemStatTypeField;

        private PosPayViolType_Type posPayViolTypeField;

        private IsLockType_Type isLockTypeField;

        private Custom_CType customField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PosPayItemStatType_Type PosPayItemStatType
        {
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                this.posPayItemStatTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public PosPayViolType_Type PosPayViolType
        {
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                this.posPayViolTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public IsLockType_Type IsLockType
        {
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                this.isLockTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Custom_CType Custom
        {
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
            set
            {
                this.ver_1Field = value;
            }
        }

        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public System.Xml.XmlElement[] Any
        {
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                this.anyField = value;
            }
        }
    }
}
