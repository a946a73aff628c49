namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PriorLienAmt_Type
    {
        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { set {} }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { set {} }
        
        /// <summary>
        /// Decimal is a value type and cannot hold null, so an absent amount cannot be told apart
        /// from zero through Value alone.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value { set {} }
    }
}
