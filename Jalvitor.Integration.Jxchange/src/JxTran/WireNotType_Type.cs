/*
 * Plain holder for one string value and two string attributes, which XmlSerializer reads and
 * writes through the public getters and setters. Each accessor passes the value straight to or
 * from its backing field with no checks or trimming, so null, empty or any other text is kept as
 * given.
 */
namespace Jalvitor.Integration.Jxchange.JxTran
{
    /// <summary>
    /// Text value held as element text, with JHANull and Rstr as attributes beside it.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireNotType_Type
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
            }
        }

        /// <summary>
        /// When Rstr is null, the attribute is left off the element on serialization.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
}
