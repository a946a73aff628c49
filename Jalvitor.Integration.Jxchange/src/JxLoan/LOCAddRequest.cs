/*
 * Defines the wrapped SOAP request body whose wrapper element is LOCAdd in the TPG 2008 namespace;
 * each public field becomes one body member, serialized in ascending Order.
 */
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
	[MessageContractAttribute(WrapperName = "LOCAdd", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
	public sealed class LOCAddRequest
	{
		/// <summary>
		/// The array is written as one container element holding an ErrOvrRd child per item; a null
		/// array becomes a nil container, while null items are left out.
		/// </summary>
		[MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
		[XmlArray(IsNullable = true)]
		[XmlArrayItemAttribute("ErrOvrRd", IsNullable = false)]
		public ErrOvrRd_CType[] ErrOvrRdInfoArray;
		
		/// <summary>
		/// IsNullable makes a null reference appear as an element marked xsi:nil instead of being
		/// dropped.
		/// </summary>
		[MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
		[XmlElement(IsNullable = true)]
		public AcctId_Type LOCAcctId;

		[MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
		[XmlElement(IsNullable = true)]
		public AcctType_Type LOCAcctType;

		[MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
		[XmlElement(IsNullable = true)]
		public CustId_Type LOCCustId;
		
		[MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
		[XmlElement(IsNullable = true)]
		public Custom_CType Custom;

		/// <summary>
		/// Collects elements in the TPG 2008 namespace that match no named member.
		/// </summary>
		[MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 8)]
		[XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
		public System.Xml.XmlElement[] Any;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LOCAddRequest()
		{}
	}
}
