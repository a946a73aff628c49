/*
 * Wraps a time-of-day value that the XmlSerializer writes as the element's text.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System;
    using System.ServiceModel;
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ChngTime_Type {
        
        private System.DateTime valueField;
        
        /// <summary>
        /// DataType time writes only the time-of-day part of the DateTime, in xsd:time form; its
        /// date part does not reach the XML.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="time")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
