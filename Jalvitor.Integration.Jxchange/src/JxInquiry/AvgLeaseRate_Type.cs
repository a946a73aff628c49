/*
 * Wraps a single decimal rate as the text of an XML element, with optional JHANull and Rstr string
 * attributes. Expression-bodied accessors give XmlSerializer direct access to the private fields.
 */
using System.Runtime.CompilerServices;
using System.Xml.Schema;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AvgLeaseRate_Type
    {
        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        [XmlAttribute]
        public string JHANull
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => this.jHANullField;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => this.jHANullField = value;
        }

        [XmlAttribute]
        public string Rstr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => this.rstrField;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => this.rstrField = value;
        }

        /// <summary>
        /// The decimal body cannot be null: a rate that was never set reads as 0, and the
        /// serializer writes it as the text 0.
        /// </summary>
        [XmlText]
        public decimal Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => this.valueField;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => this.valueField = value;
        }

        /// <summary>
        /// The body is empty, so the strings start as null and the rate as 0 until the serializer
        /// or a caller assigns them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AvgLeaseRate_Type()
        {
        }
    }
}
