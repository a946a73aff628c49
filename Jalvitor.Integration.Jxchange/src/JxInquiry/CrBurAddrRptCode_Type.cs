namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    
    
    /// <summary>
    /// Remarks:
    /// CrBurAddrRptCode indicates if the Reference ID and Consumer Information Indicator
    /// (CII) tags should be used for the debtor address being reported.
    /// Note:
    /// This tag is an element and has a data type, which is a simpleType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrBurAddrRptCode_Type {
        
        /// <summary>
        /// Has the same attribute and text layout as every other coded value, so all of them
        /// serialize the same way.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// Remarks:
        /// The JHANull attribute indentifies that the supplied length of data was NULL
        /// intentionally, by the owner of the data, and not by mistake.
        /// The expected value for this attribute is "Y" for Yes.  It this attribute is used,
        /// omit the data for this tag.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            // When null, the attribute is omitted. Set it only when the address code is
            // deliberately absent, and leave Value empty in that case.
            set {
                this.jHANullField = value;
            }
        }
        
        /// <summary>
        /// Remarks:
        /// The Rstr attribute indicates that the supplied data has been truncated.  This
        /// happens when the data length is greater than the supported length for this tag.
        /// The expected value for this attribute is "Y" for Yes.  Any other value should
        /// be considered in error.  If this attribute is used, the data is still present
        /// but truncated to the correct length.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            // Set this when Value has been cut short, so the receiver knows the data is partial.
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// Carries the code as element text. It sits beside the marker attributes, not inside a
        /// child element.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
