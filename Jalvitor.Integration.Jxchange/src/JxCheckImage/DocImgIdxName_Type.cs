/*
 * Maps the index name as the bare text of a jXchange TPG 2008 element, with no attributes and no
 * parsing.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCheckImage
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DocImgIdxName_Type
    {

        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
            }
        }
    }
}
