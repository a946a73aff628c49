/*
 * Holds a date as element text. DataType date makes XmlSerializer write only the year, month and
 * day as yyyy-MM-dd, so any time of day in Value is dropped on output and comes back as midnight
 * after a round trip.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System;
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MemoDtEntry_Type {
        
        private System.DateTime valueField;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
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
