/*
 * Maps an XML element holding a decimal amount as its text, with two optional string attributes
 * beside it.
 */
using System.Xml.Serialization;


namespace Jalvitor.Integration.Jxchange.JxInquiry {
    /// <summary>
			/// 	 Types as defined by request.xsd:schema
			///</summary>	
		    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
		    public sealed class EscrwPmtAmt_Type {	 
		
		        /// <summary>
		        /// Written as an attribute named JHANull and left out of the output when null.
		        /// </summary>
		        [System.Xml.Serialization.XmlAttribute] public string JHANull { get; set; }

		        [System.Xml.Serialization.XmlAttribute] public string Rstr { get; set; }

		        /// <summary>
		        /// Text that isn't a valid xsd:decimal makes deserialization fail, since no string
		        /// fallback exists.
		        /// </summary>
		        [System.Xml.Serialization.XmlText] public decimal Value { get; set; }
		    }
}
