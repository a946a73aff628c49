/*
 * Maps the quarter end date element as bare text with no attributes; DataType date limits the text
 * to the yyyy-MM-dd form.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class QtrEndDt_Type {
        
        private System.DateTime valueField;

        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            set {
            }
        }
    }
}
