using System.Xml.Schema;
using System.Xml.Serialization;
using System;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ExtMonthsLTD_Type
    {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// int is a value type; an unset count reads as 0, and text outside the Int32 range fails
        /// when the XML is read.
        /// </summary>
        private int valueField;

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
        public int Value
        {
            set
            {
                this.valueField = value;
            }
        }
    }
}
