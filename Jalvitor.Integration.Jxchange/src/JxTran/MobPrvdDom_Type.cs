/*
 * Maps a text element with two optional string attributes, JHANull and Rstr; MobPhoneInfo_CType
 * holds it as MobPrvdDom, its third child element. A null attribute is left out when the element
 * is written.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxTran
{
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MobPrvdDom_Type
    {
        string jHANullField;
        string rstrField;
        string valueField;

        [XmlAttribute]
        public string JHANull { get { return jHANullField; } set { jHANullField = value; } }

        [XmlAttribute]
        public string Rstr { get { return rstrField; } set { rstrField = value; } }

        [XmlText]
        public string Value { get { return valueField; } set { valueField = value; } }
    }
}
