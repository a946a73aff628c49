/*
 * Text-only element with no attributes. Value passes straight to and from its field, so the
 * description is stored as received, and a null Value writes an empty element.
 */
namespace JxCheckImage
{
    /// <summary>
    /// Free-text description that goes with ElecDocStat.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ElecDocStatDesc_Type
    {

        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
}
