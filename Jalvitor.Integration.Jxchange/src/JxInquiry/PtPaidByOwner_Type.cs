/*
 * Carries an element's text as a plain string together with its JHANull and Rstr attributes, for
 * reading and writing with XmlSerializer; no parsing or checking of any value takes place.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PtPaidByOwner_Type
    {
        private string jHANullField;
        private string rstrField;
        private string valueField;

        /// <summary>
        /// A null JHANull or Rstr is left off the element.
        /// </summary>
        [XmlAttribute]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
            }
        }
    
        [XmlAttribute]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
            }
        }
    
        /// <summary>
        /// Unlike number or date text, a null Value writes no text, and any text is accepted on
        /// input.
        /// </summary>
        [XmlText]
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
