/*
 * Stores an XML element's text as an unparsed string alongside the JHANull and Rstr attributes;
 * all three properties expose only setters.
 */
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtTermUnits_Type
    {
        /// <summary>
        /// Receives the JHANull attribute value; no accessor here returns it.
        /// </summary>
        private string jHANullField;
        private string rstrField;
        private string valueField;
        [XmlAttribute]
        public string JHANull { [MethodImpl(MethodImplOptions.NoInlining)] set { jHANullField = value; } }
        [XmlAttribute]
        public string Rstr { [MethodImpl(MethodImplOptions.NoInlining)] set { rstrField = value; } }
        [XmlText]
        public string Value { [MethodImpl(MethodImplOptions.NoInlining)] set { valueField = value; } }
        /// <summary>
        /// XmlSerializer requires a public parameterless constructor to instantiate this type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PmtTermUnits_Type() { }
    }
}
