/*
 * Defines the wrapped SOAP reply, wrapper element LOCAddResponse, returning a status, custom data
 * and extra elements in ascending Order.
 */
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
	[MessageContractAttribute(WrapperName = "LOCAddResponse", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
	public sealed class LOCAddResponse 
	{
		/// <summary>
		/// A null status is sent as a nil element rather than omitted, so code reading the reply
		/// should check it for null.
		/// </summary>
		[MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
		[XmlElement(IsNullable = true)]
		public RsStat_Type RsStat;
		
		[MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
		[XmlElement(IsNullable = true)]
		public Custom_CType Custom;
		
		[MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
		[XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
		public System.Xml.XmlElement[] Any;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LOCAddResponse()
		{}
	}
}
