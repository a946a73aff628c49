/*
 * Wraps a single string as the element text of an entity type element in the jXchange TPG
 * namespace, with no attributes.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EntityType_Type
    {
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get => this.valueField;
            set => this.valueField = value;
        }
    }

}
