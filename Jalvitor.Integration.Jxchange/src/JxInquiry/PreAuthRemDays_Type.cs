/*
 * Holds one int read from and written as an element's text; when unset it serializes as 0, and
 * non-integer text makes XmlSerializer fail to deserialize.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PreAuthRemDays_Type {
        
        private int valueField;
        
        /// <remarks/>
        [XmlText()]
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
