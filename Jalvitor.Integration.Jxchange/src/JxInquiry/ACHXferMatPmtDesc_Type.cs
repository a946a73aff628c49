/*
 * Maps an XML element whose text content becomes the string Value. No attributes are mapped, so
 * XmlSerializer does not read any attributes present on the element.
 */
using System.ServiceModel;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace Jalvitor.Integration.Jxchange.JxInquiry {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHXferMatPmtDesc_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}

#pragma warning restore 1591
