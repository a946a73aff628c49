/*
 * Wraps one string, stored in a private field and mapped by XmlText to the element's text, with no
 * attributes.
 */
namespace JxCheckImage
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StmtRqStatCmnt_Type
    {

        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
                this.valueField = value;
            }
        }
    }
}
