/*
 * Maps an XML element whose string text travels with two optional string attributes, JHANull and
 * Rstr.
 */
using System.Xml.Serialization;


namespace Jalvitor.Integration.Jxchange.JxInquiry {
    /// <summary>
			/// 	 Types as defined by request.xsd:schema
			///</summary>	
		    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
		    public sealed class MailDirCode_Type {	 
		
		        /// <summary>
		        /// Null attribute values are omitted when serializing.
		        /// </summary>
		        [System.Xml.Serialization.XmlAttribute] public string JHANull { get; set; }

		        [System.Xml.Serialization.XmlAttribute] public string Rstr { get; set; }

		        [System.Xml.Serialization.XmlText] public string Value { get; set; }
		    }
}
