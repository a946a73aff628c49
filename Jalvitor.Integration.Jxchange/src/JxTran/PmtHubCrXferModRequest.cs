using System.Xml.Serialization;


namespace Jalvitor.Integration.Jxchange.JxTran {
    /// <summary>
			///	 element as defined by request.xsd:schema//element
			///</summary>	
		    [System.ServiceModel.MessageContractAttribute(WrapperName = "PmtHubCrXferMod", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
		    public sealed class PmtHubCrXferModRequest {
		
		        /// <summary>
				/// 
				///	 element as defined by request.xsd:schema//element
				/// </summary>	
		        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
		        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		        public TrnRcptId_Type TrnRcptId;

		        /// <summary>
				/// 
				///	 element as defined by request.xsd:schema//element
				/// </summary>	
		        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
		        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		        public PmtId_Type PmtRqId;

		        /// <summary>
				/// 
				///	 element as defined by request.xsd:schema//element
				/// </summary>	
		        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
		        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		        public PmtHubCrXferModRec_CType PmtHubCrXferModRec;

		        /// <summary>
				/// 
				///	
				///		maxOccurs is unlimited
				///	 element as defined by request.xsd:schema//element
				/// </summary>	
		        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
		        [System.Xml.Serialization.XmlArray(IsNullable=true)]
		        [System.Xml.Serialization.XmlArrayItemAttribute("RmkInfo")]
		        public RmkInfo_CType[] ModRmkArray;

		        /// <summary>
				/// 
				///	 element as defined by request.xsd:schema//element
				/// </summary>	
		        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
		        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		        public Dlt_Type Dlt;

		        /// <summary>
				/// 
				///	
				///	 partial content model is specified to mimmic an xsd:any directive 
				///	
				///	   Namespace: http://jackhenry.com/jxchange/TPG/2008			
				///	
				///	 element as defined by request.xsd:schema//complexType/partial_content_model//choice[0]/any
				/// </summary>	
		        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
		        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
		        public System.Xml.XmlElement[] Any;
		    }
}
