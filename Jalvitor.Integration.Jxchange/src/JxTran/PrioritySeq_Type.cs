/*
 * Maps an element whose text is an integer, with two string attributes. Each property has only a
 * setter, so code outside the class can assign values but cannot read them back.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxTran
{
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrioritySeq_Type
    {
        string jHANullField;
        string rstrField;
        int valueField;

        [XmlAttribute]
        public string JHANull { set { jHANullField = value; } }

        [XmlAttribute]
        public string Rstr { set { rstrField = value; } }

        [XmlText]
        public int Value { set { valueField = value; } }
    }
}
