/*
 * Pairs a date, written as element text with only year, month and day, with an optional Rstr
 * attribute that sits on the same element.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EFTCardExpDt_Type {
        
        /// <summary>
        /// XmlSerializer leaves a null Rstr off the element, while Value always writes a date,
        /// which is 0001-01-01 when it was never set.
        /// </summary>
        private string rstrField;
        
        private System.DateTime valueField;
        
        /// <remarks/>
        [XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [XmlText(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
