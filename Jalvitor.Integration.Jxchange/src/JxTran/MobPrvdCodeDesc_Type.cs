/*
 * Maps a text element with one optional string attribute, JHANull; MobPhoneInfo_CType holds it as
 * MobPrvdCodeDesc, its second child element.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxTran
{
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MobPrvdCodeDesc_Type
    {
        string jHANullField;
        string valueField;

        [XmlAttribute]
        public string JHANull { get { return jHANullField; } set { jHANullField = value; } }

        [XmlText]
        public string Value { get { return valueField; } set { valueField = value; } }
    }
}
