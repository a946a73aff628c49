/*
 * Maps an element whose text is kept as a string, alongside the JHANull and Rstr attributes. The
 * setters perform no checks.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ImgNum_Type
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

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
        /// The text is stored as a string and never parsed as a number, so its characters come
        /// through exactly as read.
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
