/*
 * Pairs a MemoPostRmk_Type value with a Ver_1_CType element and a catch-all for extra elements,
 * written as ordered child elements. Every serialized member carries an Order, which the
 * serializer requires once any member has one.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MemoPostRmkInfo_CType
    {
        private MemoPostRmk_Type memoPostRmkField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// A null MemoPostRmk is written as an xsi:nil element because IsNullable is set, not
        /// skipped.
        /// </summary>
        [XmlElement(IsNullable=true, Order=0)]
        public MemoPostRmk_Type MemoPostRmk {
            get {
                return this.memoPostRmkField;
            }
            set {
                this.memoPostRmkField = value;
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
        /// Extra elements from this namespace that match no property end up here when reading and
        /// are written back last.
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
