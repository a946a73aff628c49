namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LeadLnAcctId_Type
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <summary>
        /// Written as a plain attribute string, with no check on its content here.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { set {} }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { set {} }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { set {} }
    }
}
