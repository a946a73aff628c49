using System.Xml.Serialization;
using System;
using System.ServiceModel;

namespace Jalvitor.Integration.Jxchange.JxTran
{
    /// <summary>
    /// Unlike its neighbours, this type has no JHANull attribute and carries only Rstr and the text
    /// value.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StopNotCode_Type {

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
            }
        }
    }
}
