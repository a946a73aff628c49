/*
 * Holds a date in a DateTime. DataType date writes only the yyyy-MM-dd part, so any time of day is
 * dropped when serializing.
 */
using System;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PostDt_Type
    {
        private System.DateTime valueField;

        [XmlText(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
