using System.Xml.Serialization;


namespace Jalvitor.Integration.Jxchange.JxInquiry {
    /// <summary>
			///	 Types as defined by response.xsd:schema//complexType
			///</summary>	
		    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
		    public sealed class FaultMsgRec_CType {	 
		
		        /// <summary>
				/// 
				///	 element as defined by response.xsd:schema//complexType/sequence//element
				/// </summary>	
		        [System.Xml.Serialization.XmlElement(Order = 0)]
		        public FaultErrCode_Type ErrCode { get; set; }

		        /// <summary>
				/// 
				///	 element as defined by response.xsd:schema//complexType/sequence//element
				/// </summary>	
		        [System.Xml.Serialization.XmlElement(Order = 1)]
		        public FaultErrCat_Type ErrCat { get; set; }

		        /// <summary>
				/// 
				///	 element as defined by response.xsd:schema//complexType/sequence//element
				/// </summary>	
		        [System.Xml.Serialization.XmlElement(Order = 2)]
		        public FaultErrDesc_Type ErrDesc { get; set; }

		        /// <summary>
				/// 
				///	 element as defined by response.xsd:schema//complexType/sequence//element
				/// </summary>	
		        [System.Xml.Serialization.XmlElement(Order = 3)]
		        public FaultErrElem_Type ErrElem { get; set; }

		        /// <summary>
				/// 
				///	 element as defined by response.xsd:schema//complexType/sequence//element
				/// </summary>	
		        [System.Xml.Serialization.XmlElement(Order = 4)]
		        public FaultErrElemVal_Type ErrElemVal { get; set; }

		        /// <summary>
				/// 
				///	 element as defined by response.xsd:schema//complexType/sequence//element
				/// </summary>	
		        [System.Xml.Serialization.XmlElement(Order = 5)]
		        public FaultErrLoc_Type ErrLoc { get; set; }

		        /// <summary>
				/// 
				///	 element as defined by request.xsd:schema//element
				/// </summary>	
		        [System.Xml.Serialization.XmlElement(Order = 6)]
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
		        [System.Xml.Serialization.XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
		        public System.Xml.XmlElement[] Any { get; set; }
		    }
}
