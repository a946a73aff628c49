/*
 * Wraps one string written as element text; DataType anyURI makes the serializer treat it as an
 * xs:anyURI value rather than a plain xs:string.
 */
namespace JxCheckImage
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StmtLoc_Type
    {

        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute(DataType = "anyURI")]
        public string Value
        {
            set
            {
                this.valueField = value;
            }
        }
    }
}
