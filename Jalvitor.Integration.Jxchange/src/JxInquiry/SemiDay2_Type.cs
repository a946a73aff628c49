/*
 * Binds an XML element's integer text and its JHANull and Rstr attributes to readable and writable
 * properties, where only the setters and the constructor carry NoInlining.
 */
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SemiDay2_Type
    {
        private string jHANullField;
        private string rstrField;
        private int valueField;
        [XmlAttribute]
        public string JHANull { get { return jHANullField; } [MethodImpl(MethodImplOptions.NoInlining)] set { jHANullField = value; } }
        [XmlAttribute]
        public string Rstr { get { return rstrField; } [MethodImpl(MethodImplOptions.NoInlining)] set { rstrField = value; } }
        /// <summary>
        /// The text must fit Int32; for example 30 gives 30, but 3000000000 overflows and fails.
        /// </summary>
        [XmlText]
        public int Value { get { return valueField; } [MethodImpl(MethodImplOptions.NoInlining)] set { valueField = value; } }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SemiDay2_Type() { }
    }
}
