namespace Jalvitor.Integration.Jxchange.JxInquiry
{

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHFeeDrAcctType_Type
    {
        /// <summary>
        /// Each of these _Type classes has the same shape. JHANull and Rstr are XML attributes left
        /// out of the output when null, and Value is the element's text. With a string Value, an
        /// empty element reads as an empty string, not null.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }
}
