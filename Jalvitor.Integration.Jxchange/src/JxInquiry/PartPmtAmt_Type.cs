/*
 * Maps one XML element to a decimal text value plus JHANull and Rstr string attributes, each
 * written through a setter and not readable from this class.
 */
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PartPmtAmt_Type
    {
        private string jHANullField;
        private string rstrField;
        private decimal valueField;
        /// <summary>
        /// XmlAttribute makes JHANull an attribute on the element rather than a child element.
        /// </summary>
        [XmlAttribute]
        public string JHANull { [MethodImpl(MethodImplOptions.NoInlining)] set { jHANullField = value; } }
        [XmlAttribute]
        public string Rstr { [MethodImpl(MethodImplOptions.NoInlining)] set { rstrField = value; } }
        [XmlText]
        public decimal Value { [MethodImpl(MethodImplOptions.NoInlining)] set { valueField = value; } }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PartPmtAmt_Type() { }
    }
}
