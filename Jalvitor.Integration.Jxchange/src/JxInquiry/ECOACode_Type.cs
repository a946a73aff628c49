namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    
    
    /// <summary>
    /// Remarks:
    /// ECOACode is a tag not used in the FCRA Credit Request.  This tag is an artifact
    /// from earlier releases but remains for consistency across releases.
    /// Note:
    /// This tag is an element and has a data type, which is a simpleType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ECOACode_Type {
        
        /// <summary>
        /// This shape is used by every coded element in the request: two optional marker attributes
        /// and the element text.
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
            // When this is null, the attribute is left out. When it is set, the text is expected
            // to be empty.
            get {
                return this.jHANullField;
            }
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
            // When this is null, the attribute is left out. When it is set, Value still carries
            // the truncated data.
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// Written as the element's own text rather than as a child element. A null value produces
        /// an empty element.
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
