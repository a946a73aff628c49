using System.Xml.Serialization;

namespace JxCheckImage
{
    /// <summary>
    /// The value of the element that caused the error, kept as text exactly as returned, including
    /// numbers and dates.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ErrElemVal_Type {

        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
            }
        }
    }
}
