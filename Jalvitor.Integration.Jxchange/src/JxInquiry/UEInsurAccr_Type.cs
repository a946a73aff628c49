/*
 * Maps one XML element to a decimal from its text plus the JHANull and Rstr string attributes;
 * each value is stored by a setter, and no getter exists here.
 */
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class UEInsurAccr_Type
    {
        private string jHANullField;
        private string rstrField;
        private decimal valueField;
        [XmlAttribute]
        public string JHANull { [MethodImpl(MethodImplOptions.NoInlining)] set { jHANullField = value; } }
        [XmlAttribute]
        public string Rstr { [MethodImpl(MethodImplOptions.NoInlining)] set { rstrField = value; } }
        /// <summary>
        /// The text must parse as an xsd decimal, for example 42.10, or deserialization fails.
        /// </summary>
        [XmlText]
        public decimal Value { [MethodImpl(MethodImplOptions.NoInlining)] set { valueField = value; } }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public UEInsurAccr_Type() { }
    }
}
