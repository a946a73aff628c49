using System.Xml.Serialization;


namespace Jalvitor.Integration.Jxchange.JxInquiry {
    /// <summary>
			///	 Types as defined by response.xsd:schema//complexType
			///</summary>	
		    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
		    public sealed class FaultVer_5_CType {}
}
