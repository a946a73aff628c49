using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCheckImage
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DocImgEffDt_Type
    {

        private System.DateTime valueField;

        /// <summary>
        /// DataType "date" writes only the date part, as in 2024-03-05. Any time of day on the
        /// DateTime is dropped.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
        public System.DateTime Value
        {
            set
            {
            }
        }
    }
}
