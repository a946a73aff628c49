/*
 * Maps a DateTime to element text as an XML Schema date, so only the year, month and day appear.
 */
using System;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LastRiskRptDt_Type
    {

        private DateTime valueField;

        [XmlText(DataType = "date")]
        public DateTime Value { set { } }

    }
}
