/*
 * Defines the body of the wrapped EFTCardInq request message: each field is written inside a
 * single EFTCardInq wrapper element, and the fields are sorted by ascending Order.
 */
using System.Xml;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using System.ServiceModel;
using System.CodeDom.Compiler;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
	[MessageContractAttribute(WrapperName="EFTCardInq", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
	public sealed class EFTCardInqRequest 
	{
		/// <summary>
		/// IsNullable=true makes XmlSerializer write a null field as an empty element marked
		/// xsi:nil rather than dropping it.
		/// </summary>
		[MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
		[XmlElementAttribute(IsNullable=true)]
		public EFTCardSufxNum_Type EFTCardSufxNum;
		
		[MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
		[XmlElementAttribute(IsNullable=true)]
		public Custom_CType Custom;
		
		/// <summary>
		/// The array is written as an IncXtendElemArray element containing one IncXtendElemInfo
		/// child per item. A null array becomes a nil element because IsNullable is set.
		/// </summary>
		[MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
		[XmlArrayAttribute(IsNullable=true)]
		[XmlArrayItemAttribute("IncXtendElemInfo")]
		public IncXtendElemInfo_CType[] IncXtendElemArray;
		
		[MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
		[XmlElementAttribute(IsNullable=true)]
		public ActIntent_Type ActIntent;
		
		/// <summary>
		/// With Order 8 this is the last body member, so extra schema-namespace elements follow
		/// ActIntent.
		/// </summary>
		[MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
		[XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
		public System.Xml.XmlElement[] Any;
	}
}
