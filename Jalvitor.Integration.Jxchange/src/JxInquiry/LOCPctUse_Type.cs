/*
 * Wraps one decimal, the percent used of a line of credit, as an XML type whose value is the
 * element's text content.
 */
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LOCPctUse_Type
    {
        private decimal valueField;

        /// <summary>
        /// XmlText writes the decimal as the element's character data, with no child element, so
        /// the XML shows only the number.
        /// </summary>
        [XmlText]
        public decimal Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LOCPctUse_Type()
        {
        }
    }
}
