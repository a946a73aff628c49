/*
 * Holds a time of day in a DateTime. DataType time makes the serializer write only the time
 * portion as xsd:time, so the date part is not kept.
 */
using System;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MemoTimeEntry_Type
    {
        private System.DateTime valueField;

        [XmlText(DataType="time")]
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
