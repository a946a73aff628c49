namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    
    
    /// <summary>
    /// Remarks:
    /// STATUS: This tag is not used in FCRA Credit Report
    /// CrBurStatCode defines the type of Account Status. Add a code for Not reported.
    /// Note:
    /// This tag is an element and has a data type, which is a simpleType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrBurStatCode_Type {
        
        /// <summary>
        /// Has the same structure as the other coded types, so it needs no special handling during
        /// serialization.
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
            // The attribute appears only when this is non-null. It pairs with an empty Value to
            // show a deliberate null.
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
            // Set this alongside a truncated Value. When null, the attribute is omitted.
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// Holds the status code as element text. When null, the element is written with no
        /// content.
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
