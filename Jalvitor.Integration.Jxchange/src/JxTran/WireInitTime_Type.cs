namespace Jalvitor.Integration.Jxchange.JxTran
{
    /// <summary>
    /// DataType="time" maps Value to xs:time, so only the time of day is written. The date part of
    /// the DateTime is ignored on write and filled with a default date on read.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireInitTime_Type {

        private string rstrField;

        private System.DateTime valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }

        [System.Xml.Serialization.XmlTextAttribute(DataType="time")]
        public System.DateTime Value {
            set {
            }
        }
    }
}
