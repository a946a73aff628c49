using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
	/// <summary>
	/// Data contract for a loan's rate settings in the service's XML namespace. Every serialized
	/// member carries an explicit Order, and XmlSerializer requires that once any member has one,
	/// so new members need an Order too.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class LnRateInfo_CType : INotifyPropertyChanged
	{
		/// <summary>
		/// Backing fields follow the same sequence as the Order values on the properties below,
		/// which keeps the two lists easy to compare.
		/// </summary>
		private UseRateCarryOvrs_Type useRateCarryOvrsField;
		private RateVarCode_Type rateVarCodeField;
		private RateVar_Type rateVarField;
		private RateRoundToPct_Type rateRoundToPctField;
		private RateRoundMthd_Type rateRoundMthdField;
		private RateRevTermUnits_Type rateRevTermUnitsField;
		private RateRevTerm_Type rateRevTermField;
		private RateRevDt_Type rateRevDtField;
		private RateIdxNum_Type rateIdxNumField;
		private RateFlr_Type rateFlrField;
		private RateCeil_Type rateCeilField;
		private RateCapUp_Type rateCapUpField;
		private RateCapRevTermUnits_Type rateCapRevTermUnitsField;
		private RateCapRevTerm_Type rateCapRevTermField;
		private RateCapRevDt_Type rateCapRevDtField;
		private RateCapDown_Type rateCapDownField;
		private RateBegCapPeriod_Type rateBegCapPeriodField;
		private RateBeforeDlq_Type rateBeforeDlqField;
		private PrevIdxVal_Type prevIdxValField;
		private PrevCarryOvrSign_Type prevCarryOvrSignField;
		private PrevCarryOvr_Type prevCarryOvrField;
		private OrigRate_Type origRateField;
		private OrigIdxVal_Type origIdxValField;
		private NewPrevRateChgDt_Type newPrevRateChgDtField;
		private NewPrevRate_Type newPrevRateField;
		private NewIdxVal_Type newIdxValField;
		private NewCarryOvrSign_Type newCarryOvrSignField;
		private NewCarryOvr_Type newCarryOvrField;
		private MatRate_Type matRateField;
		private MatGraceDays_Type matGraceDaysField;
		private DlqRateMarginSign_Type dlqRateMarginSignField;
		private DlqRateMargin_Type dlqRateMarginField;
		private DlqRateIdxNum_Type dlqRateIdxNumField;
		private DlqRateDays_Type dlqRateDaysField;
		private DlqRate_Type dlqRateField;
		private DaysBeforeRateChg_Type daysBeforeRateChgField;
		private CurIdx_Type curIdxField;
		private CurCarryOvrSign_Type curCarryOvrSignField;
		private CurCarryOvr_Type curCarryOvrField;
		private ConvVarCode_Type convVarCodeField;
		private ConvVar_Type convVarField;
		private ConvIdxNum_Type convIdxNumField;
		private ConvARMExpDt_Type convARMExpDtField;
		private ConvARMCode_Type convARMCodeField;
		private Ver_1_CType ver_1Field;
		private RateSpread_Type rateSpreadField;
		private TeaserRateCode_Type teaserRateCodeField;
		private Ver_2_CType ver_2Field;
		private RateRevDayOfMonth_Type rateRevDayOfMonthField;
		/// <summary>
		/// Tier records are held as an array, so the order they arrive in is the order they are
		/// written back.
		/// </summary>
		private LnTierRateInfoRec_CType[] lnTierRateArrayField;
		private Ver_3_CType ver_3Field;
		private ConvFixRateExpDt_Type convFixRateExpDtField;
		private Ver_4_CType ver_4Field;
		private PenAnnPctIdxNum_Type penAnnPctIdxNumField;
		private PenAnnPctRate_Type penAnnPctRateField;
		private PenNotDays_Type penNotDaysField;
		private PenEffDays_Type penEffDaysField;
		private PenRevTerm_Type penRevTermField;
		private PenRevTermUnits_Type penRevTermUnitsField;
		private Ver_5_CType ver_5Field;
		private LnCapRate_Type lnCapRateField;
		private Ver_6_CType ver_6Field;
		private PrtRateChgNotCode_Type prtRateChgNotCodeField;
		private InitARMNotType_Type initARMNotTypeField;
		private DaysInitARMNot_Type daysInitARMNotField;
		private Ver_7_CType ver_7Field;
		private LastRePriceDt_Type lastRePriceDtField;
		private Ver_8_CType ver_8Field;
		/// <summary>
		/// Holds elements the deserializer did not match to any named member, so they are not
		/// dropped.
		/// </summary>
		private XmlElement[] anyField;
		private PropertyChangedEventHandler propertyChangedField;

		/// <summary>
		/// IsNullable = true makes a null value serialize as an empty element marked xsi:nil rather
		/// than being left out, so readers see the field as present but null.
		/// </summary>
		[XmlElement(IsNullable = true, Order = 0)]
		public UseRateCarryOvrs_Type UseRateCarryOvrs
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 1)]
		public RateVarCode_Type RateVarCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 2)]
		public RateVar_Type RateVar
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 3)]
		public RateRoundToPct_Type RateRoundToPct
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 4)]
		public RateRoundMthd_Type RateRoundMthd
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 5)]
		public RateRevTermUnits_Type RateRevTermUnits
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 6)]
		public RateRevTerm_Type RateRevTerm
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 7)]
		public RateRevDt_Type RateRevDt
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 8)]
		public RateIdxNum_Type RateIdxNum
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 9)]
		public RateFlr_Type RateFlr
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 10)]
		public RateCeil_Type RateCeil
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 11)]
		public RateCapUp_Type RateCapUp
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 12)]
		public RateCapRevTermUnits_Type RateCapRevTermUnits
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 13)]
		public RateCapRevTerm_Type RateCapRevTerm
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 14)]
		public RateCapRevDt_Type RateCapRevDt
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 15)]
		public RateCapDown_Type RateCapDown
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 16)]
		public RateBegCapPeriod_Type RateBegCapPeriod
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 17)]
		public RateBeforeDlq_Type RateBeforeDlq
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 18)]
		public PrevIdxVal_Type PrevIdxVal
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 19)]
		public PrevCarryOvrSign_Type PrevCarryOvrSign
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 20)]
		public PrevCarryOvr_Type PrevCarryOvr
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 21)]
		public OrigRate_Type OrigRate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 22)]
		public OrigIdxVal_Type OrigIdxVal
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 23)]
		public NewPrevRateChgDt_Type NewPrevRateChgDt
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 24)]
		public NewPrevRate_Type NewPrevRate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 25)]
		public NewIdxVal_Type NewIdxVal
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 26)]
		public NewCarryOvrSign_Type NewCarryOvrSign
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 27)]
		public NewCarryOvr_Type NewCarryOvr
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 28)]
		public MatRate_Type MatRate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 29)]
		public MatGraceDays_Type MatGraceDays
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 30)]
		public DlqRateMarginSign_Type DlqRateMarginSign
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 31)]
		public DlqRateMargin_Type DlqRateMargin
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 32)]
		public DlqRateIdxNum_Type DlqRateIdxNum
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 33)]
		public DlqRateDays_Type DlqRateDays
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 34)]
		public DlqRate_Type DlqRate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 35)]
		public DaysBeforeRateChg_Type DaysBeforeRateChg
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 36)]
		public CurIdx_Type CurIdx
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 37)]
		public CurCarryOvrSign_Type CurCarryOvrSign
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 38)]
		public CurCarryOvr_Type CurCarryOvr
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 39)]
		public ConvVarCode_Type ConvVarCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 40)]
		public ConvVar_Type ConvVar
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 41)]
		public ConvIdxNum_Type ConvIdxNum
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 42)]
		public ConvARMExpDt_Type ConvARMExpDt
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 43)]
		public ConvARMCode_Type ConvARMCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		/// <summary>
		/// Unlike its neighbours, this element has no IsNullable, so a null Ver_1 is left out of
		/// the output entirely rather than written as nil.
		/// </summary>
		[XmlElement(Order = 44)]
		public Ver_1_CType Ver_1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		/// <summary>
		/// Order 45 puts this after Ver_1, so renumbering would move it into a different place in
		/// the document the schema expects.
		/// </summary>
		[XmlElement(IsNullable = true, Order = 45)]
		public RateSpread_Type RateSpread
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 46)]
		public TeaserRateCode_Type TeaserRateCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(Order = 47)]
		public Ver_2_CType Ver_2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 48)]
		public RateRevDayOfMonth_Type RateRevDayOfMonth
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		/// <summary>
		/// Written as a wrapper element named LnTierRateArray containing one LnTierRateInfoRec
		/// child per entry. A null array leaves out the wrapper entirely; an empty array gives an
		/// empty wrapper.
		/// </summary>
		[XmlArray(Order = 49)]
		[XmlArrayItem("LnTierRateInfoRec", IsNullable = false)]
		public LnTierRateInfoRec_CType[] LnTierRateArray
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(Order = 50)]
		public Ver_3_CType Ver_3
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 51)]
		public ConvFixRateExpDt_Type ConvFixRateExpDt
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(Order = 52)]
		public Ver_4_CType Ver_4
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 53)]
		public PenAnnPctIdxNum_Type PenAnnPctIdxNum
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 54)]
		public PenAnnPctRate_Type PenAnnPctRate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 55)]
		public PenNotDays_Type PenNotDays
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 56)]
		public PenEffDays_Type PenEffDays
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 57)]
		public PenRevTerm_Type PenRevTerm
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 58)]
		public PenRevTermUnits_Type PenRevTermUnits
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(Order = 59)]
		public Ver_5_CType Ver_5
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		/// <summary>
		/// From Order 60 on, no member sets IsNullable, so null values here are left out of the
		/// output rather than written as nil.
		/// </summary>
		[XmlElement(Order = 60)]
		public LnCapRate_Type LnCapRate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(Order = 61)]
		public Ver_6_CType Ver_6
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(Order = 62)]
		public PrtRateChgNotCode_Type PrtRateChgNotCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(Order = 63)]
		public InitARMNotType_Type InitARMNotType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(Order = 64)]
		public DaysInitARMNot_Type DaysInitARMNot
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(Order = 65)]
		public Ver_7_CType Ver_7
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(Order = 66)]
		public LastRePriceDt_Type LastRePriceDt
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlElement(Order = 67)]
		public Ver_8_CType Ver_8
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		/// <summary>
		/// Order 68 is the highest, so unmatched elements are written last. Any new named member
		/// needs an Order below 68 to stay ahead of them.
		/// </summary>
		[XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 68)]
		public XmlElement[] Any
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		/// <summary>
		/// Explicit add and remove accessors, backed by propertyChangedField, rather than a
		/// field-like event.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		/// <summary>
		/// Protected in a sealed class, so only this class can call it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}
}
