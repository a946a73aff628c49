/*
 * Wraps a calendar date carried as the element's text content.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System;
    using System.ServiceModel;
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StopChkPlaceDt_Type {
        
        private System.DateTime valueField;
        
        /// <summary>
        /// DataType date drops the time of day on write, so 09:00 and 17:00 on the same day
        /// serialize identically.
        /// </summary>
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
