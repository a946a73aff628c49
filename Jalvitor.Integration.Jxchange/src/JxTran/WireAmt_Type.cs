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
    public sealed class WireAmt_Type
    {
        
        private decimal valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                this.valueField = value;
            }
        }
    }
}
