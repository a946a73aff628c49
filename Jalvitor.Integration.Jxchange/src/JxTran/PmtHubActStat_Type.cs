/*
 * Same shape as MailDirCode_Type: string text plus optional JHANull and Rstr attributes, mapped by
 * XmlSerializer.
 */
using System.Xml.Serialization;


namespace Jalvitor.Integration.Jxchange.JxTran {
    /// <summary>
			///	 Types as defined by request.xsd:schema//simpleType
			///</summary>	
		    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
		    public sealed class PmtHubActStat_Type {	 
		
		        /// <summary>
		        /// Left out of the output when null, like Rstr.
		        /// </summary>
		        [System.Xml.Serialization.XmlAttribute] public string JHANull { get; set; }

		        [System.Xml.Serialization.XmlAttribute] public string Rstr { get; set; }

		        /// <summary>
		        /// Written as the element's inner text, on the same element that carries both
		        /// attributes.
		        /// </summary>
		        [System.Xml.Serialization.XmlText] public string Value { get; set; }
		    }
}
