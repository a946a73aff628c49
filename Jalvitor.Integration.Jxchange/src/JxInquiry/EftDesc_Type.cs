/*
 * Maps one XML element in the jXchange TPG namespace onto a sealed class through XmlSerializer
 * attributes. The two attributes and the element text each bind to a string property backed by its
 * own private field.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <summary>
    /// Electronic-transfer description text with optional JHANull and Rstr attributes. All three
    /// are strings and are null when absent.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EftDesc_Type
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <summary>
        /// XmlAttribute is given no name, so the attribute is matched by the property name,
        /// JHANull.
        /// </summary>
        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }

        [XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }

        /// <summary>
        /// XmlText binds the element's character content as a string without parsing, so any text
        /// is accepted.
        /// </summary>
        [XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
