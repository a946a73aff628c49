/*
 * Wraps a TimeDepRegRptInfo_CType payload with the Custom and Ver_1 blocks for XmlSerializer. The
 * setters just store values, and the Order values, not declaration order, set the element order in
 * the XML.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class x_TimeDepRegRptInfo_CType {
        
        private TimeDepRegRptInfo_CType timeDepRegRptInfoField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Order 0 puts the payload before Custom and Ver_1. New members need an Order value too.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TimeDepRegRptInfo_CType TimeDepRegRptInfo {
            get {
                return this.timeDepRegRptInfoField;
            }
            set {
                this.timeDepRegRptInfoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }

        /// <summary>
        /// Keeps the highest Order, so leftover service-namespace elements come last, after Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
}
