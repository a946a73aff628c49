using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxTran
{
    /// <summary>
    /// Besides the value, this type can carry search and not-occur attributes, each left out of the
    /// output when null.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EmailAddr_Type
    {
        string jHANullField;
        string rstrField;
        string srchTypeField;
        string notOccurTypeField;
        string valueField;

        [XmlAttribute]
        public string JHANull { set { jHANullField = value; } }

        [XmlAttribute]
        public string Rstr { set { rstrField = value; } }

        [XmlAttribute]
        public string SrchType { set { srchTypeField = value; } }

        [XmlAttribute]
        public string NotOccurType { set { notOccurTypeField = value; } }

        /// <summary>
        /// The address text is not validated here; any string is accepted.
        /// </summary>
        [XmlText]
        public string Value { set { valueField = value; } }
    }
}
