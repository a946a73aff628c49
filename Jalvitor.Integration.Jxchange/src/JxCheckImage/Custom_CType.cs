using System;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCheckImage
{
    /// <summary>
    /// Holds arbitrary extension elements. The XmlAnyElement here has no Namespace filter, so
    /// elements from any namespace are captured, unlike the filtered Any members elsewhere.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Custom_CType {

        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Order=0 is given because XmlSerializer rejects a type where only some particle members
        /// carry an explicit Order.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=0)]
        public System.Xml.XmlElement[] Any {
            set {
                this.anyField = value;
            }
        }
    }
}
