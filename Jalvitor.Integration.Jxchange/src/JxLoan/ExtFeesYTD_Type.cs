/*
 * Describes an XML element in the jXchange TPG 2008 namespace that carries a decimal amount as its
 * text and JHANull and Rstr as string attributes. Each declared setter stores its value in the
 * matching private field.
 */
using System.Xml.Schema;
using System.Xml.Serialization;
using System;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ExtFeesYTD_Type
    {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Unset reads as 0, the same as a real zero, as in ExtFeesMTD_Type.
        /// </summary>
        private decimal valueField;

        /// <summary>
        /// No name is given to XmlAttribute, so the attribute is named JHANull after the property,
        /// and a null string leaves it out.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            set
            {
                this.valueField = value;
            }
        }
    }
}
