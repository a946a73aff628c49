/*
 * Wraps an LnUnitRenExtInfo_CType with a Custom block, Ver_1 and an Any catch-all.
 * LnUnitInqResponse uses it as its x_LnUnitRenExtInfo member. Each property passes straight
 * through to its field, and null values are omitted on output.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
	[XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class x_LnUnitRenExtInfo_CType
	{
		private LnUnitRenExtInfo_CType lnUnitRenExtInfoField;
		private Custom_CType customField;
		private Ver_1_CType ver_1Field;
		private System.Xml.XmlElement[] anyField;
    
		[XmlElement(Order=0)]
		public LnUnitRenExtInfo_CType LnUnitRenExtInfo
		{
			get { return this.lnUnitRenExtInfoField; }
			set { this.lnUnitRenExtInfoField = value; }
		}

		[XmlElement(Order=1)]
		public Custom_CType Custom
		{
			get { return this.customField; }
			set { this.customField = value; }
		}

		[XmlElement(Order=2)]
		public Ver_1_CType Ver_1
		{
			get { return this.ver_1Field; }
			set { this.ver_1Field = value; }
		}

		/// <summary>
		/// Order 3 puts Any after Ver_1, where it collects service-namespace elements that match no
		/// named property.
		/// </summary>
		[XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
		public System.Xml.XmlElement[] Any
		{
			get { return this.anyField; }
			set { this.anyField = value; }
		}
	}
}
