/*
 * Holds one integer as the text content of its element. XmlSerializer parses the text as an
 * xs:int.
 */
using System.Xml.Serialization;

namespace JxCheckImage
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DocImgProcSeq_Type
    {

        private int valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value
        {
            set
            {
            }
        }
    }
}
