using System.Xml.Serialization;


namespace Jalvitor.Integration.Jxchange.JxInquiry {
    /// <summary>
			///	 Types as defined by response.xsd:schema//complexType
			///</summary>	
		    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
		    public sealed class FaultHdr_CType {	 
		
		        /// <summary>
				/// 
				///	 element as defined by response.xsd:schema//complexType/sequence//element
				/// </summary>	
		        [System.Xml.Serialization.XmlElement(Order = 0)]
		        public FaultJxVer_Type JxVer { get; set; }

		        /// <summary>
				/// 
				///	 element as defined by request.xsd:schema//element
				/// </summary>	
		        [System.Xml.Serialization.XmlElement(Order = 1)]
		        public FaultAuditUsrId_Type AuditUsrId { get; set; }

		        /// <summary>
				/// 
				///	 element as defined by request.xsd:schema//element
				/// </summary>	
		        [System.Xml.Serialization.XmlElement(Order = 2)]
		        public FaultAuditWsId_Type AuditWsId { get; set; }

		        /// <summary>
				/// 
				///	 element as defined by request.xsd:schema//element
				/// </summary>	
		        [System.Xml.Serialization.XmlElement(Order = 3)]
		        public FaultAuthenUsrId_Type AuthenUsrId { get; set; }

		        /// <summary>
				/// 
				///	 element as defined by request.xsd:schema//element
				/// </summary>	
		        [System.Xml.Serialization.XmlElement(Order = 4)]
		        public FaultConsumerName_Type ConsumerName { get; set; }

		        /// <summary>
				/// 
				///	 element as defined by request.xsd:schema//element
				/// </summary>	
		        [System.Xml.Serialization.XmlElement(Order = 5)]
		        public FaultConsumerProd_Type ConsumerProd { get; set; }

		        /// <summary>
				/// 
				///	 element as defined by request.xsd:schema//element
				/// </summary>	
		        [System.Xml.Serialization.XmlElement(Order = 6)]
		        public FaultVer_1_CType Ver_1 { get; set; }

		        /// <summary>
				/// 
				///	 element as defined by request.xsd:schema//element
				/// </summary>	
		        [System.Xml.Serialization.XmlElement(Order = 7)]
		        public FaultjXLogTrackingId_Type jXLogTrackingId { get; set; }

		        /// <summary>
				/// 
				///	 element as defined by request.xsd:schema//element
				/// </summary>	
		        [System.Xml.Serialization.XmlElement(Order = 8)]
		        public FaultVer_2_CType Ver_2 { get; set; }

		        /// <summary>
				/// 
				///	 element as defined by request.xsd:schema//element
				/// </summary>	
		        [System.Xml.Serialization.XmlElement(Order = 9)]
		        public InstRtId_Type InstRtId { get; set; }

		        /// <summary>
				/// 
				///	 element as defined by request.xsd:schema//element
				/// </summary>	
		        [System.Xml.Serialization.XmlElement(Order = 10)]
		        public InstEnv_Type InstEnv { get; set; }

		        /// <summary>
				/// 
				///	 element as defined by request.xsd:schema//element
				/// </summary>	
		        [System.Xml.Serialization.XmlElement(Order = 11)]
		        public FaultVer_3_CType Ver_3 { get; set; }

		        /// <summary>
				/// 
				///	 element as defined by request.xsd:schema//element
				/// </summary>	
		        [System.Xml.Serialization.XmlElement(Order = 12)]
		        public BusCorrelId_Type BusCorrelId { get; set; }

		        /// <summary>
				/// 
				///	 element as defined by request.xsd:schema//element
				/// </summary>	
		        [System.Xml.Serialization.XmlElement(Order = 13)]
		        public FaultVer_4_CType Ver_4 { get; set; }

		        /// <summary>
				/// 
				///	 element as defined by request.xsd:schema//element
				/// </summary>	
		        [System.Xml.Serialization.XmlElement(Order = 14)]
		        public WorkflowCorrelId_Type WorkflowCorrelId { get; set; }

		        /// <summary>
				/// 
				///	 element as defined by request.xsd:schema//element
				/// </summary>	
		        [System.Xml.Serialization.XmlElement(Order = 15)]
		        public FaultVer_5_CType Ver_5 { get; set; }

		        /// <summary>
				/// 
				///	 element as defined by request.xsd:schema//element
				/// </summary>	
		        [System.Xml.Serialization.XmlElement(Order = 16)]
		        public ValidConsmName_Type ValidConsmName { get; set; }

		        /// <summary>
				/// 
				///	 element as defined by request.xsd:schema//element
				/// </summary>	
		        [System.Xml.Serialization.XmlElement(Order = 17)]
		        public ValidConsmProd_Type ValidConsmProd { get; set; }

		        /// <summary>
				/// 
				///	 element as defined by request.xsd:schema//element
				/// </summary>	
		        [System.Xml.Serialization.XmlElement(Order = 18)]
		        public FaultVer_6_CType Ver_6 { get; set; }

		        /// <summary>
				/// 
				///	
				///	 partial content model is specified to mimmic an xsd:any directive 
				///	
				///	   Namespace: http://jackhenry.com/jxchange/TPG/2008			
				///	
				///	 element as defined by response.xsd:schema//complexType/partial_content_model//choice[0]/any
				/// </summary>	
		        [System.Xml.Serialization.XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 19)]
		        public System.Xml.XmlElement[] Any { get; set; }
		    }
}
