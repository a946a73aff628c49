/*
 * Binds a date-only element in the jXchange 2008 namespace, with JHANull and Rstr as attributes.
 * Its accessors only read and write the backing fields, and no change is reported.
 */
using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NxtSchedPmtDt_Type
    {
        private string jHANullField;
        private string rstrField;
        private System.DateTime valueField;
        /// <summary>
        /// NoInlining keeps each accessor an actual call but does not change what it stores or
        /// returns.
        /// </summary>
        [XmlAttribute]
        public string JHANull { [MethodImpl(MethodImplOptions.NoInlining)] get { return jHANullField; } [MethodImpl(MethodImplOptions.NoInlining)] set { jHANullField = value; } }
        [XmlAttribute]
        public string Rstr { [MethodImpl(MethodImplOptions.NoInlining)] get { return rstrField; } [MethodImpl(MethodImplOptions.NoInlining)] set { rstrField = value; } }
        /// <summary>
        /// With DataType "date", only yyyy-MM-dd is read and written. Any time part is dropped, and
        /// an unset field stays DateTime.MinValue.
        /// </summary>
        [XmlText(DataType="date")]
        public DateTime Value { [MethodImpl(MethodImplOptions.NoInlining)] get { return valueField; } [MethodImpl(MethodImplOptions.NoInlining)] set { valueField = value; } }
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create the instance before it
        /// fills the properties.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public NxtSchedPmtDt_Type() { }
    }
}
