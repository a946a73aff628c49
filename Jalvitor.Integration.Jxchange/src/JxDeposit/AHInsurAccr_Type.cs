using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AHInsurAccr_Type
    {
        private string jHANullField;
        private string rstrField;
        private decimal valueField;
        [XmlAttribute]
        public string JHANull { [MethodImpl(MethodImplOptions.NoInlining)] set { jHANullField = value; } }
        [XmlAttribute]
        public string Rstr { [MethodImpl(MethodImplOptions.NoInlining)] set { rstrField = value; } }
        /// <summary>
        /// Text parses as an XML Schema decimal, which means a period separator and no currency
        /// sign. Empty text fails instead of reading as 0.
        /// </summary>
        [XmlText]
        public decimal Value { [MethodImpl(MethodImplOptions.NoInlining)] set { valueField = value; } }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AHInsurAccr_Type() { }
    }
}
