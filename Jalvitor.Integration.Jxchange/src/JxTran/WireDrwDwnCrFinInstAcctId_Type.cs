/*
 * Declares an XML type in the TPG 2008 namespace with JHANull mapped to an attribute and Value
 * mapped to element text. Both properties have only set accessors, and their bodies are empty.
 */
namespace Jalvitor.Integration.Jxchange.JxTran
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireDrwDwnCrFinInstAcctId_Type {

        private string jHANullField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }
}
