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
    public sealed class WireTrnType_Type
    {
        
        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.valueField;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                this.valueField = value;
            }
        }
    }
}
