using System;
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ExtFeesMTD_Type
    {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// decimal is a value type, so an unset amount reads as 0 and looks the same as a real zero
        /// fee; JHANull is the member that can tell them apart.
        /// </summary>
        private decimal valueField;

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

        /// <summary>
        /// XmlText puts the decimal into the element body, written in invariant culture, e.g. 12.50
        /// with a dot whatever the machine's locale.
        /// </summary>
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
