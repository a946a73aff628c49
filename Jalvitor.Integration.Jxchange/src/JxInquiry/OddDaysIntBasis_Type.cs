/*
 * Holds an XML element's text as a plain string along with its JHANull and Rstr attributes; no
 * parsing is applied, and all three are set-only.
 */
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OddDaysIntBasis_Type
    {
        private string jHANullField;
        private string rstrField;
        private string valueField;
        [XmlAttribute]
        public string JHANull { [MethodImpl(MethodImplOptions.NoInlining)] set { jHANullField = value; } }
        [XmlAttribute]
        public string Rstr { [MethodImpl(MethodImplOptions.NoInlining)] set { rstrField = value; } }
        /// <summary>
        /// As a string, the text is kept as written, with no format check.
        /// </summary>
        [XmlText]
        public string Value { [MethodImpl(MethodImplOptions.NoInlining)] set { valueField = value; } }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public OddDaysIntBasis_Type() { }
    }
}
