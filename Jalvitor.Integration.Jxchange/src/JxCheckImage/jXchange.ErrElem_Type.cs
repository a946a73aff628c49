using System.Xml.Serialization;

namespace JxCheckImage
{
    /// <summary>
    /// The name of the element that caused the error, as text.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ErrElem_Type {

        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
            }
        }
    }
}
