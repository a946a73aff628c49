/*
 * Declares an XML element in the type's schema namespace whose only content is a string carried as
 * its text.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CondNotf_Type {
        
        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }
}
