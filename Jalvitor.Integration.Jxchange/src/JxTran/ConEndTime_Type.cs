/*
 * Maps one XML element whose text is a time of day, with two optional string attributes, JHANull
 * and Rstr, beside that text.
 */
using System.Xml.Serialization;
using System;

namespace Jalvitor.Integration.Jxchange.JxTran
{
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ConEndTime_Type
    {
        string jHANullField;
        string rstrField;
        DateTime valueField;

        [XmlAttribute]
        public string JHANull { get { return jHANullField; } set { jHANullField = value; } }

        [XmlAttribute]
        public string Rstr { get { return rstrField; } set { rstrField = value; } }

        /// <summary>
        /// The time data type writes only the clock part of the DateTime, so any date set here is
        /// dropped when the element is written.
        /// </summary>
        [XmlText(DataType="time")]
        public DateTime Value { get { return valueField; } set { valueField = value; } }
    }
}
