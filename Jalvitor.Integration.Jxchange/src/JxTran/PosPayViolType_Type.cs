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
    public sealed class PosPayViolType_Type
    {
        
        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                this.jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                this.rstrField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                this.valueField = value;
            }
        }
    }
}
