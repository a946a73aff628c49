/*
 * Describes one date element of the jXchange TPG 2008 namespace for XmlSerializer, with JHANull
 * and Rstr as attributes and the date as the element text. Each property has only a setter, which
 * stores into its private backing field; there are no getters and no change notification.
 */
using System;
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LastExtDt_Type
    {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// A DateTime cannot be null, so until Value is set this holds DateTime.MinValue.
        /// </summary>
        private System.DateTime valueField;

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
        /// xs:date text as in CRAOrigRenDt_Type: the time part of the DateTime is not carried.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
        public System.DateTime Value
        {
            set
            {
                this.valueField = value;
            }
        }
    }
}
