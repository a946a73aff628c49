/*
 * Stores one int in a private field through the Value property, which XmlText maps to the text of
 * the element.
 */
namespace JxCheckImage
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SentBytes_Type
    {

        private int valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value
        {
            set
            {
                this.valueField = value;
            }
        }
    }
}
