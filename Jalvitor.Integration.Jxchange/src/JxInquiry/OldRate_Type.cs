/*
 * Holds a rate as the decimal text of its element. Because decimal cannot be null, an unset value
 * is written as 0.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OldRate_Type
    {
        private decimal valueField;

        [XmlText()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
