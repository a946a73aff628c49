/*
 * Models a record element for XmlSerializer made of one typed child, a Custom element, a Ver_1
 * element and an open list of extra elements, written in Order 0 through 3. Properties store
 * values as given, with no checks.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireAlwActRec_CType
    {
        
        private WireAlwActType_Type wireAlwActTypeField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// No member here sets IsNullable, so null properties are omitted from the output instead
        /// of appearing as nil elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public WireAlwActType_Type WireAlwActType
        {
            get
            {
                return this.wireAlwActTypeField;
            }
            set
            {
                this.wireAlwActTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Custom_CType Custom
        {
            get
            {
                return this.customField;
            }
            set
            {
                this.customField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ver_1_CType Ver_1
        {
            get
            {
                return this.ver_1Field;
            }
            set
            {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// This receives elements in the declared namespace that match no named property, keeping
        /// them through a read-then-write round trip.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return this.anyField;
            }
            set
            {
                this.anyField = value;
            }
        }
    }
}
