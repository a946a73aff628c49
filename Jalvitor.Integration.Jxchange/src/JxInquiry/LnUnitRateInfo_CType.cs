/*
 * Holds the elements RateIdxNum through PrtRateChgNotCode, then Ver_1 and an Any catch-all, as an
 * XML-serialized type in the service namespace. Each property passes straight through to its
 * private field without checks. XmlSerializer writes and reads them in their Order sequence, 0 to
 * 10.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
	[XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class LnUnitRateInfo_CType
	{
		private RateIdxNum_Type rateIdxNumField;
		private RateRevDt_Type rateRevDtField;
		private RateVarCode_Type rateVarCodeField;
		private RateVar_Type rateVarField;
		private RateRevTerm_Type rateRevTermField;
		private RateRevTermUnits_Type rateRevTermUnitsField;
		private RateFlr_Type rateFlrField;
		private RateCeil_Type rateCeilField;
		private PrtRateChgNotCode_Type prtRateChgNotCodeField;
		private Ver_1_CType ver_1Field;
		private System.Xml.XmlElement[] anyField;
    
		/// <summary>
		/// Once one member has an explicit Order, XmlSerializer requires every public member to
		/// have one. Any property added here must therefore be numbered too. None of these elements
		/// sets IsNullable, so a null property is omitted from the output.
		/// </summary>
		[XmlElement(Order=0)]
		public RateIdxNum_Type RateIdxNum
		{
			get { return this.rateIdxNumField; }
			set { this.rateIdxNumField = value; }
		}

		[XmlElement(Order=1)]
		public RateRevDt_Type RateRevDt
		{
			get { return this.rateRevDtField; }
			set { this.rateRevDtField = value; }
		}

		[XmlElement(Order=2)]
		public RateVarCode_Type RateVarCode
		{
			get { return this.rateVarCodeField; }
			set { this.rateVarCodeField = value; }
		}

		[XmlElement(Order=3)]
		public RateVar_Type RateVar
		{
			get { return this.rateVarField; }
			set { this.rateVarField = value; }
		}

		[XmlElement(Order=4)]
		public RateRevTerm_Type RateRevTerm
		{
			get { return this.rateRevTermField; }
			set { this.rateRevTermField = value; }
		}

		[XmlElement(Order=5)]
		public RateRevTermUnits_Type RateRevTermUnits
		{
			get { return this.rateRevTermUnitsField; }
			set { this.rateRevTermUnitsField = value; }
		}

		[XmlElement(Order=6)]
		public RateFlr_Type RateFlr
		{
			get { return this.rateFlrField; }
			set { this.rateFlrField = value; }
		}

		[XmlElement(Order=7)]
		public RateCeil_Type RateCeil
		{
			get { return this.rateCeilField; }
			set { this.rateCeilField = value; }
		}

		[XmlElement(Order=8)]
		public PrtRateChgNotCode_Type PrtRateChgNotCode
		{
			get { return this.prtRateChgNotCodeField; }
			set { this.prtRateChgNotCodeField = value; }
		}

		/// <summary>
		/// Ver_1 and Any take the last two positions. Inserting an element between existing ones
		/// means shifting the Order of every member after it.
		/// </summary>
		[XmlElement(Order=9)]
		public Ver_1_CType Ver_1
		{
			get { return this.ver_1Field; }
			set { this.ver_1Field = value; }
		}

		/// <summary>
		/// Any receives elements in the service namespace that no named property matches, so
		/// unrecognised content can be written back out.
		/// </summary>
		[XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
		public System.Xml.XmlElement[] Any
		{
			get { return this.anyField; }
			set { this.anyField = value; }
		}
	}
}
