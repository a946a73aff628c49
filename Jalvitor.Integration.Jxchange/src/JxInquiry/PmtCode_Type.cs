/*
 * Wraps an XML element's string text and its JHANull and Rstr attributes, with full get and set
 * access so the object can be deserialized, then read or serialized again.
 */
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtCode_Type
    {
        private string jHANullField;
        private string rstrField;
        private string valueField;
        [XmlAttribute]
        public string JHANull { [MethodImpl(MethodImplOptions.NoInlining)] get { return jHANullField; } [MethodImpl(MethodImplOptions.NoInlining)] set { jHANullField = value; } }
        [XmlAttribute]
        public string Rstr { [MethodImpl(MethodImplOptions.NoInlining)] get { return rstrField; } [MethodImpl(MethodImplOptions.NoInlining)] set { rstrField = value; } }
        /// <summary>
        /// The text is kept verbatim as a string, so no parsing or validation happens on the way
        /// in.
        /// </summary>
        [XmlText]
        public string Value { [MethodImpl(MethodImplOptions.NoInlining)] get { return valueField; } [MethodImpl(MethodImplOptions.NoInlining)] set { valueField = value; } }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PmtCode_Type() { }
    }
}
