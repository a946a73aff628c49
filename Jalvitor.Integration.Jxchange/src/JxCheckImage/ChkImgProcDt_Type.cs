namespace Jalvitor.Integration.Jxchange.JxCheckImage
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ChkImgProcDt_Type {
        private System.DateTime valueField;

        /// <summary>
        /// DataType "date" writes only the calendar date in yyyy-MM-dd form and drops the time of
        /// day, so 2020-03-05 14:30 goes out as "2020-03-05".
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            set {
        }
        }
    }
}
