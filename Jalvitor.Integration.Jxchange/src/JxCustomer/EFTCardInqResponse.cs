/*
 * Describes the wrapped EFTCardInqResponse message body. On deserialization each field is filled
 * from the child of the EFTCardInqResponse wrapper with the matching name, and the fields are laid
 * out by Order: card number (1), suffix (2), inquiry record (3), Custom (4), ActIntent (6),
 * ActIntentKey (7), then Any (9).
 */
using System.Xml;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using System.ServiceModel;
using System.CodeDom.Compiler;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
	[MessageContractAttribute(WrapperName="EFTCardInqResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
	public sealed class EFTCardInqResponse 
	{
		/// <summary>
		/// Because IsNullable is true, an element sent with xsi:nil reads back as a null field. An
		/// element that is absent also leaves the field null.
		/// </summary>
		[MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
		[XmlElementAttribute(IsNullable=true)]
		public EFTCardNum_Type EFTCardNum;
		
		[MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
		[XmlElementAttribute(IsNullable=true)]
		public EFTCardSufxNum_Type EFTCardSufxNum;
		
		[MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
		[XmlElementAttribute(IsNullable=true)]
		public EFTCardInqRec_CType EFTCardInqRec;
		
		[MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
		[XmlElementAttribute(IsNullable=true)]
		public Custom_CType Custom;
		
		[MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
		[XmlElementAttribute(IsNullable=true)]
		public ActIntent_Type ActIntent;
		
		/// <summary>
		/// ActIntentKey has Order 7, so it is placed directly after ActIntent (6) in the wrapper.
		/// </summary>
		[MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
		[XmlElementAttribute(IsNullable=true)]
		public ActIntentKey_Type ActIntentKey;
		
		/// <summary>
		/// Any catches response elements in the schema namespace that match none of the named
		/// fields, so they are kept instead of being dropped.
		/// </summary>
		[MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
		[XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
		public System.Xml.XmlElement[] Any;
	}
}
