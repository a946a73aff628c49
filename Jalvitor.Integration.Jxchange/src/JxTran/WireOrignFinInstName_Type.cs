/*
 * Declares the XML mapping of the WireOrignFinInstName element: string text plus JHANull and Rstr
 * attributes. WireOrignInfoRec_CType places this element at Order 2, between the institution id
 * and its address.
 */
namespace Jalvitor.Integration.Jxchange.JxTran
{
    /// <summary>
    /// Same text-plus-attributes shape as the id type, with an extra Rstr attribute.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireOrignFinInstName_Type {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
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
