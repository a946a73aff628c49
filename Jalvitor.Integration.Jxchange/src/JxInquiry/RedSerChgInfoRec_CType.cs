/*
 * Collects the child elements from the namespace given in XmlAnyElement into Any as raw XmlElement
 * nodes, so their content stays unparsed.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RedSerChgInfoRec_CType {
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Order=0 fixes this as the first member in element order.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=0)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
}
