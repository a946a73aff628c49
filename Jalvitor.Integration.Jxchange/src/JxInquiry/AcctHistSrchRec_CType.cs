/*
 * Holds one account-history search record for XML serialization. It has one optional slot each for
 * deposit, loan, time-deposit and safe-deposit history, plus a custom slot and a Ver_1 extension,
 * all in the service's namespace. XmlSerializer leaves out any property that is null, so only the
 * slots a caller sets appear in the output.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class AcctHistSrchRec_CType
	{
		private DepHistSrchRec_CType depHistSrchRecField;
		private LnHistSrchRec_CType lnHistSrchRecField;
		private TimeDepHistSrchRec_CType timeDepHistSrchRecField;
		private SafeDepHistSrchRec_CType safeDepHistSrchRecField;
		private Custom_CType customAcctHistSrchRecField;
		private Ver_1_CType ver_1Field;
		private System.Xml.XmlElement[] anyField;
		/// <summary>
		/// Order fixes the element sequence from 0 to 6, and once any member carries an Order,
		/// XmlSerializer requires one on every serialized member, so a new property needs its own
		/// number.
		/// </summary>
		[System.Xml.Serialization.XmlElement(Order = 0)]
		public DepHistSrchRec_CType DepHistSrchRec { get { return this.depHistSrchRecField; } set { this.depHistSrchRecField = value; } }
		[System.Xml.Serialization.XmlElement(Order = 1)]
		public LnHistSrchRec_CType LnHistSrchRec { get { return this.lnHistSrchRecField; } set { this.lnHistSrchRecField = value; } }
		[System.Xml.Serialization.XmlElement(Order = 2)]
		public TimeDepHistSrchRec_CType TimeDepHistSrchRec { get { return this.timeDepHistSrchRecField; } set { this.timeDepHistSrchRecField = value; } }
		[System.Xml.Serialization.XmlElement(Order = 3)]
		public SafeDepHistSrchRec_CType SafeDepHistSrchRec { get { return this.safeDepHistSrchRecField; } set { this.safeDepHistSrchRecField = value; } }
		[System.Xml.Serialization.XmlElement(Order = 4)]
		public Custom_CType CustomAcctHistSrchRec { get { return this.customAcctHistSrchRecField; } set { this.customAcctHistSrchRecField = value; } }
		[System.Xml.Serialization.XmlElement(Order = 5)]
		public Ver_1_CType Ver_1 { get { return this.ver_1Field; } set { this.ver_1Field = value; } }
		/// <summary>
		/// Elements in the same namespace that match no property above are collected here on read
		/// and written back last.
		/// </summary>
		[System.Xml.Serialization.XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
		public System.Xml.XmlElement[] Any { get { return this.anyField; } set { this.anyField = value; } }
	}
}
