using System.Xml.Serialization;


namespace Jalvitor.Integration.Jxchange.JxTran {
    /// <summary>
			///	 element as defined by request.xsd:schema//element
			///</summary>	
		    [System.ServiceModel.MessageContractAttribute(WrapperName = "PmtHubCrXferModResponse", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
		    public sealed class PmtHubCrXferModResponse {
		
		        /// <summary>
				/// 
				///	 element as defined by request.xsd:schema//element
				/// </summary>	
		        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
		        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		        public RsStat_Type RsStat;

		        /// <summary>
				/// 
				///	
				///	 partial content model is specified to mimmic an xsd:any directive 
				///	
				///	   Namespace: http://jackhenry.com/jxchange/TPG/2008			
				///	
				///	 element as defined by request.xsd:schema//complexType/partial_content_model//choice[0]/any
				/// </summary>	
		        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
		        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
		        public System.Xml.XmlElement[] Any;
		    }
}
