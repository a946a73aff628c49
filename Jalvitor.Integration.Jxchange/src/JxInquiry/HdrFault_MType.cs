using System.Xml.Serialization;


namespace Jalvitor.Integration.Jxchange.JxInquiry {
    /// <summary>
			///	 Types as defined by response.xsd:schema//complexType
			///</summary>	
		    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
		    public sealed class HdrFault_MType {	 
		
		        /// <summary>
				/// 
				///	 element as defined by response.xsd:schema//complexType/sequence//element
				/// </summary>	
		        [System.Xml.Serialization.XmlElement(IsNullable=true, Order = 0)]
		        public FaultHdr_CType FaultHdr { get; set; }

		        /// <summary>
				/// 
				///	
				///		maxOccurs is unlimited
				///	 element as defined by response.xsd:schema//complexType/sequence//element
				/// </summary>	
		        [System.Xml.Serialization.XmlArray(IsNullable=true, Order = 1)]
		        [System.Xml.Serialization.XmlArrayItem("FaultMsgRec", IsNullable=false)]
		        public FaultMsgRec_CType[] FaultRecInfoArray { get; set; }

		        /// <summary>
				/// 
				///	 element as defined by request.xsd:schema//element
				/// </summary>	
		        [System.Xml.Serialization.XmlElement(Order = 2)]
		        public FaultVer_1_CType Ver_1 { get; set; }

		        /// <summary>
				/// 
				///	
				///	 partial content model is specified to mimmic an xsd:any directive 
				///	
				///	   Namespace: http://jackhenry.com/jxchange/TPG/2008			
				///	
				///	 element as defined by response.xsd:schema//complexType/partial_content_model//choice[0]/any
				/// </summary>	
		        [System.Xml.Serialization.XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
		        public System.Xml.XmlElement[] Any { get; set; }
		    }
}
