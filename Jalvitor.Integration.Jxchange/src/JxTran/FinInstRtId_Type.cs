/*
 * Maps an element that carries only a text string and no attributes; WireIntlBenfInfoRec_CType
 * uses it for PayeeFinInstRtId.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxTran
{
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FinInstRtId_Type
    {
        string valueField;

        [XmlText]
        public string Value { get { return valueField; } set { valueField = value; } }
    }
}
