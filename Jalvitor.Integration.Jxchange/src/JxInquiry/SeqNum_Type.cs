/*
 * Holds a 64-bit integer as the element text, which is written as 0 when unset. Text that is not a
 * valid xsd:long makes reading fail.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SeqNum_Type
    {
        private long valueField;

        [XmlText()]
        public long Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
