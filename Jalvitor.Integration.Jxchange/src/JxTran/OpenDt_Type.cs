using System;

namespace Jalvitor.Integration.Jxchange.JxTran
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OpenDt_Type
    {
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// DateTime is a value type, so an unset value holds DateTime.MinValue rather than being
        /// absent.
        /// </summary>
        private System.DateTime valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set { jHANullField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set { rstrField = value; }
        }

        /// <summary>
        /// DataType "date" makes XmlSerializer write only the calendar date (yyyy-MM-dd), so any
        /// time-of-day part of the DateTime is dropped from the XML text.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
        public System.DateTime Value
        {
            set { valueField = value; }
        }
    }
}
