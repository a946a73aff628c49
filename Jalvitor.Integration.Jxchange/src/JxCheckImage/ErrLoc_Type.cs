using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCheckImage
{
    /// <summary>
    /// Where the reported error occurred, kept as the plain text content of the element.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ErrLoc_Type {

        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
            }
        }
    }
}
