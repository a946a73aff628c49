using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxTran
{
    /// <summary>
    /// Carries only the JHANull attribute and text; no Rstr.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MobBB_Type
    {
        string jHANullField;
        string valueField;

        [XmlAttribute]
        public string JHANull { set { jHANullField = value; } }

        [XmlText]
        public string Value { set { valueField = value; } }
    }
}
