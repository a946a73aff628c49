/*
 * Holds a decimal parsed from an XML element's text together with the JHANull and Rstr attributes,
 * each one written only through a set accessor.
 */
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class UnusedCrAccr_Type
    {
        private string jHANullField;
        private string rstrField;
        private decimal valueField;
        [XmlAttribute]
        public string JHANull { [MethodImpl(MethodImplOptions.NoInlining)] set { jHANullField = value; } }
        [XmlAttribute]
        public string Rstr { [MethodImpl(MethodImplOptions.NoInlining)] set { rstrField = value; } }
        /// <summary>
        /// XmlText places the decimal in the element body; invalid text such as 12,5 causes
        /// deserialization to fail.
        /// </summary>
        [XmlText]
        public decimal Value { [MethodImpl(MethodImplOptions.NoInlining)] set { valueField = value; } }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public UnusedCrAccr_Type() { }
    }
}
