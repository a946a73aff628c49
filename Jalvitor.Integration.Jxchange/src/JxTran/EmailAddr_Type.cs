/*
 * Maps an email address element: the address is the element text, and four optional string
 * attributes sit beside it. EmailInfo_CType holds it as its first child element.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxTran
{
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EmailAddr_Type
    {
        string jHANullField;
        string rstrField;
        string srchTypeField;
        string notOccurTypeField;
        string valueField;

        /// <summary>
        /// Each string attribute left null is omitted from the element when it is written, so
        /// callers set only the attributes a message needs.
        /// </summary>
        [XmlAttribute]
        public string JHANull { get { return jHANullField; } set { jHANullField = value; } }

        [XmlAttribute]
        public string Rstr { get { return rstrField; } set { rstrField = value; } }

        [XmlAttribute]
        public string SrchType { get { return srchTypeField; } set { srchTypeField = value; } }

        [XmlAttribute]
        public string NotOccurType { get { return notOccurTypeField; } set { notOccurTypeField = value; } }

        [XmlText]
        public string Value { get { return valueField; } set { valueField = value; } }
    }
}
