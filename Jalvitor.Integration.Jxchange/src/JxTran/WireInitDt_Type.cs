namespace Jalvitor.Integration.Jxchange.JxTran
{
    /// <summary>
    /// DataType="date" maps Value to xs:date, so only the calendar date is written. For example,
    /// 2020-03-05T14:30 serializes as 2020-03-05 and the time of day is dropped. Reading back
    /// yields midnight of that date.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireInitDt_Type {

        private string rstrField;

        private System.DateTime valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }

        /// <summary>
        /// DateTime is a value type, so it cannot be absent like the string-backed types. Unlike
        /// those types, this one has no JHANull attribute, only Rstr.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            set {
            }
        }
    }
}
