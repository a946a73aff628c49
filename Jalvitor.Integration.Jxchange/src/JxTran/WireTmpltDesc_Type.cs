namespace Jalvitor.Integration.Jxchange.JxTran
{
    /// <summary>
    /// Description of a wire template. The SrchType attribute goes with the text so that it can be
    /// used as a search criterion.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireTmpltDesc_Type {

        private string jHANullField;

        private string srchTypeField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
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
