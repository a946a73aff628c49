/*
 * Carries a decimal amount from an XML element's text together with its JHANull and Rstr
 * attributes, all three assigned only through set accessors.
 */
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LateChgAmt_Type
    {
        private string jHANullField;
        private string rstrField;
        private decimal valueField;
        [XmlAttribute]
        public string JHANull { [MethodImpl(MethodImplOptions.NoInlining)] set { jHANullField = value; } }
        [XmlAttribute]
        public string Rstr { [MethodImpl(MethodImplOptions.NoInlining)] set { rstrField = value; } }
        [XmlText]
        public decimal Value { [MethodImpl(MethodImplOptions.NoInlining)] set { valueField = value; } }
        /// <summary>
        /// NoInlining keeps the constructor a separate call that the JIT will not fold into its
        /// callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LateChgAmt_Type() { }
    }
}
