using System.Xml.Serialization;
using System.Xml.Schema;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
	/// <remarks/>
	[System.ServiceModel.MessageContractAttribute(WrapperName="EscrwTrnHistSrchResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
	public sealed class EscrwTrnHistSrchResponse {
		
		/// <remarks/>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public AccountId_CType AccountId;
		
		/// <remarks/>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public StartDt_Type StartDt;
		
		/// <remarks/>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public EndDt_Type EndDt;
		
		/// <remarks/>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public LowAmt_Type LowAmt;
		
		/// <remarks/>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public HighAmt_Type HighAmt;
		
		/// <remarks/>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public EscrwTypeCode_Type EscrwTypeCode;
		
		/// <remarks/>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public EscrwPayeeDesc_Type EscrwPayeeDesc;
		
		/// <remarks/>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
		[System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
		[System.Xml.Serialization.XmlArrayItemAttribute("EscrwTrnHistSrchRec", IsNullable=false)]
		public EscrwTrnHistSrchRec_CType[] EscrwTrnHistSrchArray;
		
		/// <remarks/>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public Custom_CType Custom;
		
		/// <remarks/>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=11)]
		[System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
		public System.Xml.XmlElement[] Any;
	}
}
