/*
 * Defines the wrapped SOAP reply to LOCMod with the same shape as LOCAddResponse: status, custom
 * data and extra elements.
 */
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
	[MessageContractAttribute(WrapperName = "LOCModResponse", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
	public sealed class LOCModResponse 
	{
		[MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
		[XmlElement(IsNullable = true)]
		public RsStat_Type RsStat;
		
		[MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
		[XmlElement(IsNullable = true)]
		public Custom_CType Custom;
		
		/// <summary>
		/// XmlAnyElement gathers reply elements in the TPG 2008 namespace that no named member
		/// claims, keeping them as raw XmlElement nodes.
		/// </summary>
		[MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
		[XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
		public System.Xml.XmlElement[] Any;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LOCModResponse()
		{}
	}
}
