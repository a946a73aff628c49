using System.Xml.Serialization;

namespace JxCheckImage
{
    /// <summary>
    /// The error category, kept as raw text with no mapping to a fixed set of values.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ErrCat_Type {

        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
            }
        }
    }
}
