using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TermCnt_Type
    {
        private string jHANullField;

        private string rstrField;

        private string jHANAField;

        /// <summary>
        /// int has no null, so an unset term count is 0 rather than absent.
        /// </summary>
        private int valueField;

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

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANA
        {
            set { jHANAField = value; }
        }

        /// <summary>
        /// Written as element text. An int holds -2147483648 to 2147483647.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value
        {
            set { valueField = value; }
        }
    }
}
