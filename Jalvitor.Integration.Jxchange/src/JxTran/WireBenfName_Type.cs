namespace Jalvitor.Integration.Jxchange.JxTran
{
    /// <summary>
    /// Name of a wire beneficiary. JHANull, Rstr and SrchType are written as attributes, and the
    /// name is written as element text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireBenfName_Type {

        private string jHANullField;

        private string rstrField;

        private string srchTypeField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set {}
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set {}
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SrchType
        {
            set {}
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set {}
        }
    }
}
