using System.Xml.Serialization;
using System.Xml.Schema;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
	/// <remarks/>
	[System.ServiceModel.MessageContractAttribute(WrapperName="PmtHubUsrActSrch", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
	public sealed class PmtHubUsrActSrchRequest {
		
		/// <remarks/>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public UsrToken_Type UsrToken;
		
		/// <remarks/>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public PmtHubEnrollType_Type PmtHubEnrollType;
		
		/// <remarks/>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public AccountId_CType AccountId;
		
		/// <remarks/>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public LegalEntityId_Type LegalEntityId;
		
		/// <remarks/>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public LegalEntityIdType_Type LegalEntityIdType;
		
		/// <remarks/>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public StartDt_Type ActStartDt;
		
		/// <remarks/>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public EndDt_Type ActEndDt;
		
		/// <remarks/>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public PmtHubActType_Type PmtHubActType;
		
		/// <remarks/>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public PmtHubActStat_Type PmtHubActStat;
		
		/// <remarks/>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public Custom_CType Custom;
		
		/// <remarks/>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=12)]
		[System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
		public System.Xml.XmlElement[] Any;
	}
}
