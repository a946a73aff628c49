namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    
    
    /// <summary>
    /// Remarks:
    /// BnkRptcyFileCode identifies how credit bureau maintains a Bankrupty trade line.
    /// Note:
    /// This tag is an element and has a data type, which is a simpleType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BnkRptcyFileCode_Type {
        
        /// <summary>
        /// Has the same layout as the other coded types: the JHANull and Rstr attributes plus the
        /// text value.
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
            // Leave this null when a real code is sent; only a deliberate null should carry the
            // marker.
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
            // Set this only together with a Value that has already been cut to the supported
            // length.
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// Holds the code itself as the element text. When null, only any attributes that are set
        /// are written.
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
