/*
 * Maps an XML element whose text is a date onto a DateTime for XmlSerializer, keeping the
 * element's JHANull and Rstr attributes as strings; the class only stores what it is given.
 */
using System;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NonAccrDt_Type
    {
        private string jHANullField;
        private string rstrField;
        private DateTime valueField;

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
    
        /// <summary>
        /// Null Rstr or JHANull values leave those attributes out of the output.
        /// </summary>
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
        /// The date data type writes only the calendar date, so any time of day is lost on a round
        /// trip.
        /// </summary>
        [XmlText(DataType="date")]
        public DateTime Value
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
