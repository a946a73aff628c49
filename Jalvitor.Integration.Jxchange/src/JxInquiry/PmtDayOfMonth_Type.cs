/*
 * Holds an integer as XML element text with two optional string attributes, each property a get
 * and set pair over a private field. Every accessor and the constructor are marked NoInlining, so
 * the JIT keeps them as real calls. No events are raised.
 */
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtDayOfMonth_Type
    {
        private string jHANullField;
        private string rstrField;
        /// <summary>
        /// The field defaults to 0, which is not a day of any month.
        /// </summary>
        private int valueField;
        [XmlAttribute]
        public string JHANull { [MethodImpl(MethodImplOptions.NoInlining)] get { return jHANullField; } [MethodImpl(MethodImplOptions.NoInlining)] set { jHANullField = value; } }
        [XmlAttribute]
        public string Rstr { [MethodImpl(MethodImplOptions.NoInlining)] get { return rstrField; } [MethodImpl(MethodImplOptions.NoInlining)] set { rstrField = value; } }
        /// <summary>
        /// Parsed as Int32 with no range check here, so values outside 1 to 31 arrive unchanged.
        /// Empty text fails to parse.
        /// </summary>
        [XmlText]
        public int Value { [MethodImpl(MethodImplOptions.NoInlining)] get { return valueField; } [MethodImpl(MethodImplOptions.NoInlining)] set { valueField = value; } }
        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create instances while
        /// reading.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PmtDayOfMonth_Type() { }
    }
}
