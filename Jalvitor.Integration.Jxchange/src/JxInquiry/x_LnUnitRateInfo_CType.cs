/*
 * Wraps an LnUnitRateInfo_CType with PrtRateChgNotDesc, a Custom block, Ver_1 and an Any
 * catch-all. LnUnitInqResponse uses it as its x_LnUnitRateInfo member. Each property passes
 * straight through to its field.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
	[XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class x_LnUnitRateInfo_CType
	{
		private LnUnitRateInfo_CType lnUnitRateInfoField;
		private PrtRateChgNotDesc_Type prtRateChgNotDescField;
		private Custom_CType customField;
		private Ver_1_CType ver_1Field;
		private System.Xml.XmlElement[] anyField;
    
		/// <summary>
		/// LnUnitRateInfo is written as a child element, so its rate fields sit one level below
		/// this wrapper.
		/// </summary>
		[XmlElement(Order=0)]
		public LnUnitRateInfo_CType LnUnitRateInfo
		{
			get { return this.lnUnitRateInfoField; }
			set { this.lnUnitRateInfoField = value; }
		}

		[XmlElement(Order=1)]
		public PrtRateChgNotDesc_Type PrtRateChgNotDesc
		{
			get { return this.prtRateChgNotDescField; }
			set { this.prtRateChgNotDescField = value; }
		}

		[XmlElement(Order=2)]
		public Custom_CType Custom
		{
			get { return this.customField; }
			set { this.customField = value; }
		}
		
		[XmlElement(Order = 3)]
		public Ver_1_CType Ver_1
		{
			get { return this.ver_1Field; }
			set { this.ver_1Field = value; }
		}

		/// <summary>
		/// Any at Order 4 comes after Ver_1 and takes service-namespace elements that no named
		/// property matches.
		/// </summary>
		[XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
		public System.Xml.XmlElement[] Any
		{
			get { return this.anyField; }
			set { this.anyField = value; }
		}
	}
}
