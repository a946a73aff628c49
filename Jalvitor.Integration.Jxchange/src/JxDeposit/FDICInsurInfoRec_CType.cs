using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
	/// Deposit-insurance settings. The rate and the calculation type are nillable. The tolerance
	/// amount and the admin fee percentage are not, so a null in those is dropped from the XML.
	/// </summary>
	[XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class FDICInsurInfoRec_CType
	{
		private FDICInsurChgRate_Type fDICInsurChgRateField;

		private FDICInsurChgCalcType_Type fDICInsurChgCalcTypeField;

		private FDICInsurTolrAmt_Type fDICInsurTolrAmtField;

		private FinInstAdminFeePct_Type finInstAdminFeePctField;

		private Ver_1_CType ver_1Field;

		private System.Xml.XmlElement[] anyField;

		[XmlElement(IsNullable=true, Order=0)]
		public FDICInsurChgRate_Type FDICInsurChgRate
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlElement(IsNullable=true, Order=1)]
		public FDICInsurChgCalcType_Type FDICInsurChgCalcType
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlElement(Order=2)]
		public FDICInsurTolrAmt_Type FDICInsurTolrAmt
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlElement(Order=3)]
		public FinInstAdminFeePct_Type FinInstAdminFeePct
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlElement(Order=4)]
		public Ver_1_CType Ver_1
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
		public System.Xml.XmlElement[] Any
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
	}
}
