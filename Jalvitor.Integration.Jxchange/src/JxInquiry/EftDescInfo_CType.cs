/*
 * Groups an EftDesc_Type value, a Ver_1_CType element and any leftover elements as children
 * written in the fixed sequence given by the Order values. Once one member has Order, the
 * serializer requires it on every serialized member, so any new property needs one too.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EftDescInfo_CType
    {
        private EftDesc_Type eftDescField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// With IsNullable, a null EftDesc is still written, as an element marked xsi:nil, instead
        /// of being left out.
        /// </summary>
        [XmlElement(IsNullable=true, Order=0)]
        public EftDesc_Type EftDesc {
            get {
                return this.eftDescField;
            }
            set {
                this.eftDescField = value;
            }
        }

        [XmlElement(Order=1)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }

        /// <summary>
        /// Unmatched child elements in this namespace are collected here on reading and written
        /// back after Ver_1, so unknown content survives a round trip.
        /// </summary>
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
}
