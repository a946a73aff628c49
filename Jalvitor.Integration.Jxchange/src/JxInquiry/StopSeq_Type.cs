/*
 * Wraps an integer carried as the text of its element.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.ServiceModel;
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StopSeq_Type {
        
        private int valueField;
        
        /// <summary>
        /// Text that is not a valid integer makes deserialization fail. An instance never assigned
        /// sends 0, the int default.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
