namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    
    
    /// <summary>
    /// Remarks:
    /// CrBurCplCode indicates if the account is to be reported as closed.
    /// Note:
    /// This tag is an element and has a data type, which is a simpleType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrBurCplCode_Type {
        
        /// <summary>
        /// Shares the same three-part layout as the other coded values: JHANull, Rstr and the text.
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
            // The attribute appears only when this is set. When it is, the code text is expected
            // to be left empty.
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
            // Set this only when Value was shortened to fit the supported length.
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// Holds the closing code as element text. When null, the element has no content.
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
