/*
 * Holds the text of the ErrCode element, first in FaultMsgRec_CType's sequence, as one string for
 * XmlSerializer.
 */
using System;
using System.Xml.Serialization;


namespace Jalvitor.Integration.Jxchange.JxInquiry {
    /// <summary>
			/// 
			///	 Type as defined by response.xsd:schema//complexType
			///</summary>	
		    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
		    public sealed class FaultErrCode_Type {	 
		
		        /// <summary>
		        /// Kept as text, so codes with leading zeros aren't altered.
		        /// </summary>
		        [System.Xml.Serialization.XmlText] public string Value { get; set; }
		    }
}
