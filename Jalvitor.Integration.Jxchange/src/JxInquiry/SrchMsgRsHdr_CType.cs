/*
 * Models a search response header for XmlSerializer. It holds a jXchangeHdr block, then SentRec,
 * MoreRec, Cursor and TotRec, a list of MsgRec entries, the Ver_1 extension and any leftover
 * elements. These are emitted in Order sequence 0 to 7, and every serialized member needs an Order
 * value. Properties left null are omitted from the XML.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class SrchMsgRsHdr_CType
	{
		private jXchangeHdr_CType jXchangeHdrField;
		private SentRec_Type sentRecField;
		private MoreRec_Type moreRecField;
		private Cursor_Type cursorField;
		private TotRec_Type totRecField;
		private MsgRec_CType[] msgRecInfoArrayField;
		private Ver_1_CType ver_1Field;
		private System.Xml.XmlElement[] anyField;
		[System.Xml.Serialization.XmlElement(Order = 0)]
		public jXchangeHdr_CType jXchangeHdr { get { return this.jXchangeHdrField; } set { this.jXchangeHdrField = value; } }
		[System.Xml.Serialization.XmlElement(Order = 1)]
		public SentRec_Type SentRec { get { return this.sentRecField; } set { this.sentRecField = value; } }
		[System.Xml.Serialization.XmlElement(Order = 2)]
		public MoreRec_Type MoreRec { get { return this.moreRecField; } set { this.moreRecField = value; } }
		[System.Xml.Serialization.XmlElement(Order = 3)]
		public Cursor_Type Cursor { get { return this.cursorField; } set { this.cursorField = value; } }
		[System.Xml.Serialization.XmlElement(Order = 4)]
		public TotRec_Type TotRec { get { return this.totRecField; } set { this.totRecField = value; } }
		/// <summary>
		/// The list is written as a MsgRecInfoArray wrapper holding one MsgRec element per entry.
		/// Because IsNullable is false, a null entry is skipped rather than written as an xsi:nil
		/// element.
		/// </summary>
		[System.Xml.Serialization.XmlArray(Order = 5)]
		[System.Xml.Serialization.XmlArrayItem("MsgRec", IsNullable = false)]
		public MsgRec_CType[] MsgRecInfoArray { get { return this.msgRecInfoArrayField; } set { this.msgRecInfoArrayField = value; } }
		[System.Xml.Serialization.XmlElement(Order = 6)]
		public Ver_1_CType Ver_1 { get { return this.ver_1Field; } set { this.ver_1Field = value; } }
		/// <summary>
		/// Elements from the same namespace that match no property are kept here and written back
		/// last.
		/// </summary>
		[System.Xml.Serialization.XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
		public System.Xml.XmlElement[] Any { get { return this.anyField; } set { this.anyField = value; } }
	}
}
