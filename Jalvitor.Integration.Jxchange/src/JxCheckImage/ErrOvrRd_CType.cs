using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCheckImage
{
    /// <summary>
    /// The Order values on the members below fix the element sequence on the wire. Keep them unique
    /// and increasing, because XmlSerializer requires an Order on every member once any member has
    /// one.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ErrOvrRd_CType
    {

        private ErrCode_Type errCodeField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public ErrCode_Type ErrCode
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public Ver_1_CType Ver_1
        {
            set
            {
            }
        }

        /// <summary>
        /// Takes any extra elements from the jXchange namespace that match no named member, so
        /// newer fields in a message do not stop deserialization.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
        public System.Xml.XmlElement[] Any
        {
            set
            {
            }
        }
    }
}
