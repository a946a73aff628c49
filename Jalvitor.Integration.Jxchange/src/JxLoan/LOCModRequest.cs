/*
 * Defines the wrapped SOAP request whose wrapper element is LOCMod; it repeats LOCAddRequest's
 * identification fields and adds Dlt, LOCRec and ActIntentKey, all written in ascending Order.
 */
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
	[MessageContractAttribute(WrapperName = "LOCMod", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
	public sealed class LOCModRequest
	{
		/// <summary>
		/// Each override is written as an ErrOvrRd child of one container element; null entries in
		/// the array are skipped.
		/// </summary>
		[MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
		[XmlArray(IsNullable = true)]
		[XmlArrayItemAttribute("ErrOvrRd", IsNullable = false)]
		public ErrOvrRd_CType[] ErrOvrRdInfoArray;
		
		[MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
		[XmlElement(IsNullable = true)]
		public AcctId_Type LOCAcctId;

		[MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
		[XmlElement(IsNullable = true)]
		public AcctType_Type LOCAcctType;

		[MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
		[XmlElement(IsNullable = true)]
		public CustId_Type LOCCustId;
		
		/// <summary>
		/// Like the other nullable elements here, a null Dlt is written as xsi:nil rather than left
		/// out.
		/// </summary>
		[MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
		[XmlElement(IsNullable = true)]
		public Dlt_Type Dlt;
		
		[MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
		[XmlElement(IsNullable = true)]
		public LOCRec_CType LOCRec;

		[MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
		[XmlElement(IsNullable = true)]
		public Custom_CType Custom;

		/// <summary>
		/// ActIntentKey_Type supplies only text content, so this member serializes as a plain
		/// element carrying that string.
		/// </summary>
		[MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 9)]
		[XmlElement(IsNullable = true)]
		public ActIntentKey_Type ActIntentKey;

		/// <summary>
		/// Takes in any elements from the TPG 2008 namespace that match no named member.
		/// </summary>
		[MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 11)]
		[XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
		public System.Xml.XmlElement[] Any;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LOCModRequest()
		{}
	}
}
