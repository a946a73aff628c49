namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnRecourseAmt_Type
    {
        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { set {} }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { set {} }
        
        /// <summary>
        /// Decimal is a value type, so Value defaults to 0 when the element has no text.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value { set {} }
    }
}
