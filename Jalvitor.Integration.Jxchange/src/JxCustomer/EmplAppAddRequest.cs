/*
 * Defines the wrapped EmplAppAdd request body: a job id list, Custom and extra elements, placed
 * inside an EmplAppAdd wrapper in Order 1, 3, 5.
 */
using System.Xml;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using System.ServiceModel;
using System.CodeDom.Compiler;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
	[MessageContractAttribute(WrapperName="EmplAppAdd", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
	public sealed class EmplAppAddRequest 
	{
		/// <summary>
		/// Each array item is written as a JobIdInfoRec element. Because IsNullable is not set, a
		/// null array is left out of the message instead of being marked nil.
		/// </summary>
		[MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
		[XmlArrayItemAttribute("JobIdInfoRec")]
		public JobIdInfoRec_CType[] JobIdArray;
		
		[MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
		[XmlElementAttribute(IsNullable=true)]
		public Custom_CType Custom;
		
		/// <summary>
		/// Coming last by Order, Any carries schema-namespace elements that match neither
		/// JobIdArray nor Custom.
		/// </summary>
		[MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
		[XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
		public System.Xml.XmlElement[] Any;
	}
}
