/*
 * Carries fourteen elements, LastExtDt through ExtFeesLTD, then Ver_1 and an Any catch-all, as an
 * XML-serialized type in the service namespace. Every property is a plain pass-through to its
 * private field, with no validation or derived values. XmlSerializer processes them in Order
 * sequence 0 to 15. An unset property is left out of the output because no element sets
 * IsNullable.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
	[XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class LnUnitRenExtInfo_CType
	{
		private LastExtDt_Type lastExtDtField;
		private LastRenDt_Type lastRenDtField;
		private TimesRenYTD_Type timesRenYTDField;
		private TimesRenPrevYr_Type timesRenPrevYrField;
		private RenCntLTD_Type renCntLTDField;
		private PrevExtDt_Type prevExtDtField;
		private NumPmtsExtYTD_Type numPmtsExtYTDField;
		private NumPmtsExtLastYr_Type numPmtsExtLastYrField;
		private NumPmtsExtLTD_Type numPmtsExtLTDField;
		private PrevRenDt_Type prevRenDtField;
		private ExtMonthsLTD_Type extMonthsLTDField;
		private TimesExtLTD_Type timesExtLTDField;
		private ExtFeesYTD_Type extFessYTDField;
		private ExtFeesLTD_Type extFeesLTDField;
		private Ver_1_CType ver_1Field;
		private System.Xml.XmlElement[] anyField;
    
		/// <summary>
		/// All sixteen properties carry an explicit Order, which XmlSerializer requires of every
		/// member once any has one. A new element is added by giving it a number and shifting the
		/// Orders after it.
		/// </summary>
		[XmlElement(Order=0)]
		public LastExtDt_Type LastExtDt
		{
			get { return this.lastExtDtField; }
			set { this.lastExtDtField = value; }
		}

		[XmlElement(Order=1)]
		public LastRenDt_Type LastRenDt
		{
			get { return this.lastRenDtField; }
			set { this.lastRenDtField = value; }
		}

		[XmlElement(Order=2)]
		public TimesRenYTD_Type TimesRenYTD
		{
			get { return this.timesRenYTDField; }
			set { this.timesRenYTDField = value; }
		}

		[XmlElement(Order=3)]
		public TimesRenPrevYr_Type TimesRenPrevYr
		{
			get { return this.timesRenPrevYrField; }
			set { this.timesRenPrevYrField = value; }
		}

		[XmlElement(Order=4)]
		public RenCntLTD_Type RenCntLTD
		{
			get { return this.renCntLTDField; }
			set { this.renCntLTDField = value; }
		}

		[XmlElement(Order=5)]
		public PrevExtDt_Type PrevExtDt
		{
			get { return this.prevExtDtField; }
			set { this.prevExtDtField = value; }
		}

		[XmlElement(Order=6)]
		public NumPmtsExtYTD_Type NumPmtsExtYTD
		{
			get { return this.numPmtsExtYTDField; }
			set { this.numPmtsExtYTDField = value; }
		}

		[XmlElement(Order=7)]
		public NumPmtsExtLastYr_Type NumPmtsExtLastYr
		{
			get { return this.numPmtsExtLastYrField; }
			set { this.numPmtsExtLastYrField = value; }
		}

		[XmlElement(Order=8)]
		public NumPmtsExtLTD_Type NumPmtsExtLTD
		{
			get { return this.numPmtsExtLTDField; }
			set { this.numPmtsExtLTDField = value; }
		}

		[XmlElement(Order=9)]
		public PrevRenDt_Type PrevRenDt
		{
			get { return this.prevRenDtField; }
			set { this.prevRenDtField = value; }
		}

		[XmlElement(Order=10)]
		public ExtMonthsLTD_Type ExtMonthsLTD
		{
			get { return this.extMonthsLTDField; }
			set { this.extMonthsLTDField = value; }
		}

		[XmlElement(Order=11)]
		public TimesExtLTD_Type TimesExtLTD
		{
			get { return this.timesExtLTDField; }
			set { this.timesExtLTDField = value; }
		}

		/// <summary>
		/// The element name is taken from the property name ExtFessYTD, not from its type or field.
		/// Renaming this property changes the element name that is written and expected on input.
		/// </summary>
		[XmlElement(Order=12)]
		public ExtFeesYTD_Type ExtFessYTD
		{
			get { return this.extFessYTDField; }
			set { this.extFessYTDField = value; }
		}

		[XmlElement(Order=13)]
		public ExtFeesLTD_Type ExtFeesLTD
		{
			get { return this.extFeesLTDField; }
			set { this.extFeesLTDField = value; }
		}

		/// <summary>
		/// Ver_1 follows all fourteen data elements at Order 14.
		/// </summary>
		[XmlElement(Order=14)]
		public Ver_1_CType Ver_1
		{
			get { return this.ver_1Field; }
			set { this.ver_1Field = value; }
		}

		/// <summary>
		/// Any, last at Order 15, holds service-namespace elements matching no named property, so
		/// they survive re-serialization.
		/// </summary>
		[XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=15)]
		public System.Xml.XmlElement[] Any
		{
			get { return this.anyField; }
			set { this.anyField = value; }
		}
	}
}
