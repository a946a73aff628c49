/*
 * Maps an XML element whose text is a whole number to an int, plus the JHANull and Rstr
 * attributes, all three assigned through setters only.
 */
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtTerm_Type
    {
        private string jHANullField;
        private string rstrField;
        private int valueField;
        [XmlAttribute]
        public string JHANull { [MethodImpl(MethodImplOptions.NoInlining)] set { jHANullField = value; } }
        [XmlAttribute]
        public string Rstr { [MethodImpl(MethodImplOptions.NoInlining)] set { rstrField = value; } }
        /// <summary>
        /// The text must be an integer in Int32 range; 12 parses, while 12.5 fails deserialization.
        /// </summary>
        [XmlText]
        public int Value { [MethodImpl(MethodImplOptions.NoInlining)] set { valueField = value; } }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PmtTerm_Type() { }
    }
}
