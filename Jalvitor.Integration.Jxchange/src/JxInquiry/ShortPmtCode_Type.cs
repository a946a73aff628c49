/*
 * Wraps an XML element's string text and its JHANull and Rstr attributes in properties with both
 * getters and setters, so the values round-trip between XML and code.
 */
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ShortPmtCode_Type
    {
        private string jHANullField;
        private string rstrField;
        private string valueField;
        /// <summary>
        /// Serialized as an attribute on the element itself rather than as a child element.
        /// </summary>
        [XmlAttribute]
        public string JHANull { [MethodImpl(MethodImplOptions.NoInlining)] get { return jHANullField; } [MethodImpl(MethodImplOptions.NoInlining)] set { jHANullField = value; } }
        [XmlAttribute]
        public string Rstr { [MethodImpl(MethodImplOptions.NoInlining)] get { return rstrField; } [MethodImpl(MethodImplOptions.NoInlining)] set { rstrField = value; } }
        [XmlText]
        public string Value { [MethodImpl(MethodImplOptions.NoInlining)] get { return valueField; } [MethodImpl(MethodImplOptions.NoInlining)] set { valueField = value; } }
        /// <summary>
        /// XmlSerializer constructs instances through this public parameterless constructor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ShortPmtCode_Type() { }
    }
}
