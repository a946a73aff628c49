/*
 * Holds a loan's rate settings as one XML data-contract object that XmlSerializer reads and
 * writes, with each public property mapped to an element whose position comes from its Order
 * value. Every property is a plain pair over a private field: the getter hands back the stored
 * reference, and the setter stores the new value and then calls RaisePropertyChanged with the
 * property's name. RaisePropertyChanged forwards that name to the handlers added through the
 * PropertyChanged event. Apart from the fields, the only shared state is that handler delegate,
 * which the add and remove accessors change and RaisePropertyChanged reads. Tier records travel as
 * a wrapped array, and unmatched elements are kept in Any and written back last. No member checks,
 * converts or derives a value, so the object carries exactly what was assigned or read from XML.
 */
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
		/// <summary>
		/// Combined delegate of every handler added through PropertyChanged, or null when none are
		/// attached. It is private and has no serialization attribute, so XmlSerializer, which maps
		/// only public members, never writes it into the XML.
		/// </summary>
		private PropertyChangedEventHandler propertyChangedField;

		/// <summary>
		/// IsNullable = true makes a null value serialize as an empty element marked xsi:nil rather
		/// than being left out, so readers see the field as present but null.
		/// </summary>
		[XmlElement(IsNullable = true, Order = 0)]
		public UseRateCarryOvrs_Type UseRateCarryOvrs
		{
			// Returns the stored reference as is, with no copy and no default created on demand. A
			// property that was never assigned and is absent from the parsed XML reads as null,
			// and so does one read from an element marked xsi:nil.
			get
			{
			    return this.useRateCarryOvrsField;
			}
			// NoInlining tells the JIT to keep this setter as its own call rather than copying its
			// body into callers. Every property accessor and both event accessors carry the same
			// attribute.
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    // The field is stored before the notice is raised, so a handler that reads
			    // UseRateCarryOvrs back sees the new value; swapping these two lines would hand
			    // handlers the old one. A field assigned directly elsewhere in the class would
			    // change without any notice at all.
			    this.useRateCarryOvrsField = value;
			    // Raised on every assignment with no equality check, so assigning the same object
			    // again, or null twice in a row, still calls each handler. Listeners filter on
			    // this string, so it must match the property name exactly; renaming the property
			    // without changing the literal leaves them watching a name that never changes.
			    this.RaisePropertyChanged("UseRateCarryOvrs");
			}
		}

		[XmlElement(IsNullable = true, Order = 1)]
		public RateVarCode_Type RateVarCode
		{
			get
			{
			    return this.rateVarCodeField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    // When XmlSerializer reads a document, it creates a fresh instance and fills it
			    // through these setters, so each one runs and raises. Nothing reaches a listener
			    // at that point, because no handler can be attached to the new object before the
			    // reader returns it.
			    this.rateVarCodeField = value;
			    this.RaisePropertyChanged("RateVarCode");
			}
		}

		[XmlElement(IsNullable = true, Order = 2)]
		public RateVar_Type RateVar
		{
			get
			{
			    return this.rateVarField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.rateVarField = value;
			    this.RaisePropertyChanged("RateVar");
			}
		}

		[XmlElement(IsNullable = true, Order = 3)]
		public RateRoundToPct_Type RateRoundToPct
		{
			get
			{
			    return this.rateRoundToPctField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.rateRoundToPctField = value;
			    this.RaisePropertyChanged("RateRoundToPct");
			}
		}

		[XmlElement(IsNullable = true, Order = 4)]
		public RateRoundMthd_Type RateRoundMthd
		{
			get
			{
			    return this.rateRoundMthdField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.rateRoundMthdField = value;
			    this.RaisePropertyChanged("RateRoundMthd");
			}
		}

		[XmlElement(IsNullable = true, Order = 5)]
		public RateRevTermUnits_Type RateRevTermUnits
		{
			get
			{
			    return this.rateRevTermUnitsField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.rateRevTermUnitsField = value;
			    this.RaisePropertyChanged("RateRevTermUnits");
			}
		}

		[XmlElement(IsNullable = true, Order = 6)]
		public RateRevTerm_Type RateRevTerm
		{
			get
			{
			    return this.rateRevTermField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    // Order 6 places RateRevTerm right after RateRevTermUnits at Order 5 in the
			    // written XML. Exchanging the two Order values would exchange the elements'
			    // positions and change the shape of the document other readers receive.
			    this.rateRevTermField = value;
			    this.RaisePropertyChanged("RateRevTerm");
			}
		}

		[XmlElement(IsNullable = true, Order = 7)]
		public RateRevDt_Type RateRevDt
		{
			get
			{
			    return this.rateRevDtField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.rateRevDtField = value;
			    this.RaisePropertyChanged("RateRevDt");
			}
		}

		[XmlElement(IsNullable = true, Order = 8)]
		public RateIdxNum_Type RateIdxNum
		{
			get
			{
			    return this.rateIdxNumField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.rateIdxNumField = value;
			    this.RaisePropertyChanged("RateIdxNum");
			}
		}

		[XmlElement(IsNullable = true, Order = 9)]
		public RateFlr_Type RateFlr
		{
			get
			{
			    return this.rateFlrField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    // RateFlr and RateCeil are stored independently and never compared. A floor above
			    // the ceiling is kept and serialized exactly as given, because no range rule is
			    // enforced in this type.
			    this.rateFlrField = value;
			    this.RaisePropertyChanged("RateFlr");
			}
		}

		[XmlElement(IsNullable = true, Order = 10)]
		public RateCeil_Type RateCeil
		{
			get
			{
			    return this.rateCeilField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.rateCeilField = value;
			    this.RaisePropertyChanged("RateCeil");
			}
		}

		[XmlElement(IsNullable = true, Order = 11)]
		public RateCapUp_Type RateCapUp
		{
			get
			{
			    return this.rateCapUpField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.rateCapUpField = value;
			    this.RaisePropertyChanged("RateCapUp");
			}
		}

		[XmlElement(IsNullable = true, Order = 12)]
		public RateCapRevTermUnits_Type RateCapRevTermUnits
		{
			get
			{
			    return this.rateCapRevTermUnitsField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.rateCapRevTermUnitsField = value;
			    this.RaisePropertyChanged("RateCapRevTermUnits");
			}
		}

		[XmlElement(IsNullable = true, Order = 13)]
		public RateCapRevTerm_Type RateCapRevTerm
		{
			get
			{
			    return this.rateCapRevTermField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.rateCapRevTermField = value;
			    this.RaisePropertyChanged("RateCapRevTerm");
			}
		}

		[XmlElement(IsNullable = true, Order = 14)]
		public RateCapRevDt_Type RateCapRevDt
		{
			get
			{
			    return this.rateCapRevDtField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.rateCapRevDtField = value;
			    this.RaisePropertyChanged("RateCapRevDt");
			}
		}

		[XmlElement(IsNullable = true, Order = 15)]
		public RateCapDown_Type RateCapDown
		{
			get
			{
			    return this.rateCapDownField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.rateCapDownField = value;
			    this.RaisePropertyChanged("RateCapDown");
			}
		}

		[XmlElement(IsNullable = true, Order = 16)]
		public RateBegCapPeriod_Type RateBegCapPeriod
		{
			get
			{
			    return this.rateBegCapPeriodField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.rateBegCapPeriodField = value;
			    this.RaisePropertyChanged("RateBegCapPeriod");
			}
		}

		[XmlElement(IsNullable = true, Order = 17)]
		public RateBeforeDlq_Type RateBeforeDlq
		{
			get
			{
			    return this.rateBeforeDlqField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.rateBeforeDlqField = value;
			    this.RaisePropertyChanged("RateBeforeDlq");
			}
		}

		[XmlElement(IsNullable = true, Order = 18)]
		public PrevIdxVal_Type PrevIdxVal
		{
			get
			{
			    return this.prevIdxValField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.prevIdxValField = value;
			    this.RaisePropertyChanged("PrevIdxVal");
			}
		}

		[XmlElement(IsNullable = true, Order = 19)]
		public PrevCarryOvrSign_Type PrevCarryOvrSign
		{
			get
			{
			    return this.prevCarryOvrSignField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    // Sign and amount are separate members. Setting PrevCarryOvrSign leaves
			    // PrevCarryOvr untouched and raises only its own notice, so a caller that updates
			    // both gets two events, one after each assignment. A handler running after the
			    // first one sees the new sign with the old amount. The same holds for the
			    // NewCarryOvr, CurCarryOvr and DlqRateMargin pairs.
			    this.prevCarryOvrSignField = value;
			    this.RaisePropertyChanged("PrevCarryOvrSign");
			}
		}

		[XmlElement(IsNullable = true, Order = 20)]
		public PrevCarryOvr_Type PrevCarryOvr
		{
			get
			{
			    return this.prevCarryOvrField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.prevCarryOvrField = value;
			    this.RaisePropertyChanged("PrevCarryOvr");
			}
		}

		[XmlElement(IsNullable = true, Order = 21)]
		public OrigRate_Type OrigRate
		{
			get
			{
			    return this.origRateField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.origRateField = value;
			    this.RaisePropertyChanged("OrigRate");
			}
		}

		[XmlElement(IsNullable = true, Order = 22)]
		public OrigIdxVal_Type OrigIdxVal
		{
			get
			{
			    return this.origIdxValField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.origIdxValField = value;
			    this.RaisePropertyChanged("OrigIdxVal");
			}
		}

		[XmlElement(IsNullable = true, Order = 23)]
		public NewPrevRateChgDt_Type NewPrevRateChgDt
		{
			get
			{
			    return this.newPrevRateChgDtField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.newPrevRateChgDtField = value;
			    this.RaisePropertyChanged("NewPrevRateChgDt");
			}
		}

		[XmlElement(IsNullable = true, Order = 24)]
		public NewPrevRate_Type NewPrevRate
		{
			get
			{
			    return this.newPrevRateField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.newPrevRateField = value;
			    this.RaisePropertyChanged("NewPrevRate");
			}
		}

		[XmlElement(IsNullable = true, Order = 25)]
		public NewIdxVal_Type NewIdxVal
		{
			get
			{
			    return this.newIdxValField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.newIdxValField = value;
			    this.RaisePropertyChanged("NewIdxVal");
			}
		}

		[XmlElement(IsNullable = true, Order = 26)]
		public NewCarryOvrSign_Type NewCarryOvrSign
		{
			get
			{
			    return this.newCarryOvrSignField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.newCarryOvrSignField = value;
			    this.RaisePropertyChanged("NewCarryOvrSign");
			}
		}

		[XmlElement(IsNullable = true, Order = 27)]
		public NewCarryOvr_Type NewCarryOvr
		{
			get
			{
			    return this.newCarryOvrField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.newCarryOvrField = value;
			    this.RaisePropertyChanged("NewCarryOvr");
			}
		}

		[XmlElement(IsNullable = true, Order = 28)]
		public MatRate_Type MatRate
		{
			get
			{
			    return this.matRateField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.matRateField = value;
			    this.RaisePropertyChanged("MatRate");
			}
		}

		[XmlElement(IsNullable = true, Order = 29)]
		public MatGraceDays_Type MatGraceDays
		{
			get
			{
			    return this.matGraceDaysField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.matGraceDaysField = value;
			    this.RaisePropertyChanged("MatGraceDays");
			}
		}

		[XmlElement(IsNullable = true, Order = 30)]
		public DlqRateMarginSign_Type DlqRateMarginSign
		{
			get
			{
			    return this.dlqRateMarginSignField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.dlqRateMarginSignField = value;
			    this.RaisePropertyChanged("DlqRateMarginSign");
			}
		}

		[XmlElement(IsNullable = true, Order = 31)]
		public DlqRateMargin_Type DlqRateMargin
		{
			get
			{
			    return this.dlqRateMarginField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.dlqRateMarginField = value;
			    this.RaisePropertyChanged("DlqRateMargin");
			}
		}

		[XmlElement(IsNullable = true, Order = 32)]
		public DlqRateIdxNum_Type DlqRateIdxNum
		{
			get
			{
			    return this.dlqRateIdxNumField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.dlqRateIdxNumField = value;
			    this.RaisePropertyChanged("DlqRateIdxNum");
			}
		}

		[XmlElement(IsNullable = true, Order = 33)]
		public DlqRateDays_Type DlqRateDays
		{
			get
			{
			    return this.dlqRateDaysField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.dlqRateDaysField = value;
			    this.RaisePropertyChanged("DlqRateDays");
			}
		}

		[XmlElement(IsNullable = true, Order = 34)]
		public DlqRate_Type DlqRate
		{
			get
			{
			    return this.dlqRateField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.dlqRateField = value;
			    this.RaisePropertyChanged("DlqRate");
			}
		}

		[XmlElement(IsNullable = true, Order = 35)]
		public DaysBeforeRateChg_Type DaysBeforeRateChg
		{
			get
			{
			    return this.daysBeforeRateChgField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.daysBeforeRateChgField = value;
			    this.RaisePropertyChanged("DaysBeforeRateChg");
			}
		}

		[XmlElement(IsNullable = true, Order = 36)]
		public CurIdx_Type CurIdx
		{
			get
			{
			    return this.curIdxField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.curIdxField = value;
			    this.RaisePropertyChanged("CurIdx");
			}
		}

		[XmlElement(IsNullable = true, Order = 37)]
		public CurCarryOvrSign_Type CurCarryOvrSign
		{
			get
			{
			    return this.curCarryOvrSignField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.curCarryOvrSignField = value;
			    this.RaisePropertyChanged("CurCarryOvrSign");
			}
		}

		[XmlElement(IsNullable = true, Order = 38)]
		public CurCarryOvr_Type CurCarryOvr
		{
			get
			{
			    return this.curCarryOvrField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.curCarryOvrField = value;
			    this.RaisePropertyChanged("CurCarryOvr");
			}
		}

		[XmlElement(IsNullable = true, Order = 39)]
		public ConvVarCode_Type ConvVarCode
		{
			get
			{
			    return this.convVarCodeField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.convVarCodeField = value;
			    this.RaisePropertyChanged("ConvVarCode");
			}
		}

		[XmlElement(IsNullable = true, Order = 40)]
		public ConvVar_Type ConvVar
		{
			get
			{
			    return this.convVarField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.convVarField = value;
			    this.RaisePropertyChanged("ConvVar");
			}
		}

		[XmlElement(IsNullable = true, Order = 41)]
		public ConvIdxNum_Type ConvIdxNum
		{
			get
			{
			    return this.convIdxNumField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.convIdxNumField = value;
			    this.RaisePropertyChanged("ConvIdxNum");
			}
		}

		[XmlElement(IsNullable = true, Order = 42)]
		public ConvARMExpDt_Type ConvARMExpDt
		{
			get
			{
			    return this.convARMExpDtField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.convARMExpDtField = value;
			    this.RaisePropertyChanged("ConvARMExpDt");
			}
		}

		[XmlElement(IsNullable = true, Order = 43)]
		public ConvARMCode_Type ConvARMCode
		{
			get
			{
			    return this.convARMCodeField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.convARMCodeField = value;
			    this.RaisePropertyChanged("ConvARMCode");
			}
		}

		/// <summary>
		/// Unlike its neighbours, this element has no IsNullable, so a null Ver_1 is left out of
		/// the output entirely rather than written as nil.
		/// </summary>
		[XmlElement(Order = 44)]
		public Ver_1_CType Ver_1
		{
			get
			{
			    return this.ver_1Field;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    // Assigning null here still raises Ver_1, but the next write simply has no element
			    // for it. Example: with Ver_1 and RateSpread both null, the output has no Ver_1
			    // element but does have an xsi:nil RateSpread element at the position that Order
			    // 45 gives it.
			    this.ver_1Field = value;
			    this.RaisePropertyChanged("Ver_1");
			}
		}

		/// <summary>
		/// Order 45 puts this after Ver_1, so renumbering would move it into a different place in
		/// the document the schema expects.
		/// </summary>
		[XmlElement(IsNullable = true, Order = 45)]
		public RateSpread_Type RateSpread
		{
			get
			{
			    return this.rateSpreadField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.rateSpreadField = value;
			    this.RaisePropertyChanged("RateSpread");
			}
		}

		[XmlElement(IsNullable = true, Order = 46)]
		public TeaserRateCode_Type TeaserRateCode
		{
			get
			{
			    return this.teaserRateCodeField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.teaserRateCodeField = value;
			    this.RaisePropertyChanged("TeaserRateCode");
			}
		}

		[XmlElement(Order = 47)]
		public Ver_2_CType Ver_2
		{
			get
			{
			    return this.ver_2Field;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    // Follows the same rule as Ver_1, that a null value is left out rather than
			    // written as nil. Ver_3 through Ver_8 follow it too; only the Order value differs.
			    this.ver_2Field = value;
			    this.RaisePropertyChanged("Ver_2");
			}
		}

		[XmlElement(IsNullable = true, Order = 48)]
		public RateRevDayOfMonth_Type RateRevDayOfMonth
		{
			get
			{
			    return this.rateRevDayOfMonthField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.rateRevDayOfMonthField = value;
			    this.RaisePropertyChanged("RateRevDayOfMonth");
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
			get
			{
			    // Returns the live array rather than a copy. Changing an entry in place, or
			    // editing a tier record inside it, alters this object's state and its next
			    // serialized form without raising PropertyChanged. Only assigning a whole array
			    // through the setter sends a notice.
			    return this.lnTierRateArrayField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    // Stores the caller's array reference, so later edits the caller makes to that
			    // array show up here. Because the item mapping is not nullable, null entries are
			    // skipped when writing. Example: a three-entry array whose middle entry is null
			    // writes two LnTierRateInfoRec children and reads back as a two-entry array.
			    this.lnTierRateArrayField = value;
			    this.RaisePropertyChanged("LnTierRateArray");
			}
		}

		[XmlElement(Order = 50)]
		public Ver_3_CType Ver_3
		{
			get
			{
			    return this.ver_3Field;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.ver_3Field = value;
			    this.RaisePropertyChanged("Ver_3");
			}
		}

		[XmlElement(IsNullable = true, Order = 51)]
		public ConvFixRateExpDt_Type ConvFixRateExpDt
		{
			get
			{
			    return this.convFixRateExpDtField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.convFixRateExpDtField = value;
			    this.RaisePropertyChanged("ConvFixRateExpDt");
			}
		}

		[XmlElement(Order = 52)]
		public Ver_4_CType Ver_4
		{
			get
			{
			    return this.ver_4Field;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.ver_4Field = value;
			    this.RaisePropertyChanged("Ver_4");
			}
		}

		[XmlElement(IsNullable = true, Order = 53)]
		public PenAnnPctIdxNum_Type PenAnnPctIdxNum
		{
			get
			{
			    return this.penAnnPctIdxNumField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    // PenAnnPctIdxNum and PenAnnPctRate sit side by side at Orders 53 and 54 but are
			    // not linked in code. The class neither fills one from the other nor clears one
			    // when the other is set, and each raises only its own notice.
			    this.penAnnPctIdxNumField = value;
			    this.RaisePropertyChanged("PenAnnPctIdxNum");
			}
		}

		[XmlElement(IsNullable = true, Order = 54)]
		public PenAnnPctRate_Type PenAnnPctRate
		{
			get
			{
			    return this.penAnnPctRateField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.penAnnPctRateField = value;
			    this.RaisePropertyChanged("PenAnnPctRate");
			}
		}

		[XmlElement(IsNullable = true, Order = 55)]
		public PenNotDays_Type PenNotDays
		{
			get
			{
			    return this.penNotDaysField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.penNotDaysField = value;
			    this.RaisePropertyChanged("PenNotDays");
			}
		}

		[XmlElement(IsNullable = true, Order = 56)]
		public PenEffDays_Type PenEffDays
		{
			get
			{
			    return this.penEffDaysField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.penEffDaysField = value;
			    this.RaisePropertyChanged("PenEffDays");
			}
		}

		[XmlElement(IsNullable = true, Order = 57)]
		public PenRevTerm_Type PenRevTerm
		{
			get
			{
			    return this.penRevTermField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.penRevTermField = value;
			    this.RaisePropertyChanged("PenRevTerm");
			}
		}

		[XmlElement(IsNullable = true, Order = 58)]
		public PenRevTermUnits_Type PenRevTermUnits
		{
			get
			{
			    return this.penRevTermUnitsField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    // PenRevTermUnits at Order 58 comes after PenRevTerm at 57, the reverse of
			    // RateRevTermUnits at 5 before RateRevTerm at 6. Positions follow the Order
			    // numbers, not any naming pattern, so each member's place has to be set by its
			    // number.
			    this.penRevTermUnitsField = value;
			    this.RaisePropertyChanged("PenRevTermUnits");
			}
		}

		[XmlElement(Order = 59)]
		public Ver_5_CType Ver_5
		{
			get
			{
			    return this.ver_5Field;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.ver_5Field = value;
			    this.RaisePropertyChanged("Ver_5");
			}
		}

		/// <summary>
		/// From Order 60 on, no member sets IsNullable, so null values here are left out of the
		/// output rather than written as nil.
		/// </summary>
		[XmlElement(Order = 60)]
		public LnCapRate_Type LnCapRate
		{
			get
			{
			    return this.lnCapRateField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.lnCapRateField = value;
			    this.RaisePropertyChanged("LnCapRate");
			}
		}

		[XmlElement(Order = 61)]
		public Ver_6_CType Ver_6
		{
			get
			{
			    return this.ver_6Field;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.ver_6Field = value;
			    this.RaisePropertyChanged("Ver_6");
			}
		}

		[XmlElement(Order = 62)]
		public PrtRateChgNotCode_Type PrtRateChgNotCode
		{
			get
			{
			    return this.prtRateChgNotCodeField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    // With no IsNullable, a null value and a missing element look the same. A document
			    // that leaves this element out reads back with the property null, and writing a
			    // null value leaves the element out again, so code using this object has to treat
			    // null as "not supplied".
			    this.prtRateChgNotCodeField = value;
			    this.RaisePropertyChanged("PrtRateChgNotCode");
			}
		}

		[XmlElement(Order = 63)]
		public InitARMNotType_Type InitARMNotType
		{
			get
			{
			    return this.initARMNotTypeField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.initARMNotTypeField = value;
			    this.RaisePropertyChanged("InitARMNotType");
			}
		}

		[XmlElement(Order = 64)]
		public DaysInitARMNot_Type DaysInitARMNot
		{
			get
			{
			    return this.daysInitARMNotField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.daysInitARMNotField = value;
			    this.RaisePropertyChanged("DaysInitARMNot");
			}
		}

		[XmlElement(Order = 65)]
		public Ver_7_CType Ver_7
		{
			get
			{
			    return this.ver_7Field;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.ver_7Field = value;
			    this.RaisePropertyChanged("Ver_7");
			}
		}

		[XmlElement(Order = 66)]
		public LastRePriceDt_Type LastRePriceDt
		{
			get
			{
			    return this.lastRePriceDtField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.lastRePriceDtField = value;
			    this.RaisePropertyChanged("LastRePriceDt");
			}
		}

		[XmlElement(Order = 67)]
		public Ver_8_CType Ver_8
		{
			get
			{
			    return this.ver_8Field;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.ver_8Field = value;
			    this.RaisePropertyChanged("Ver_8");
			}
		}

		/// <summary>
		/// Order 68 is the highest, so unmatched elements are written last. Any new named member
		/// needs an Order below 68 to stay ahead of them.
		/// </summary>
		[XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 68)]
		public XmlElement[] Any
		{
			get
			{
			    // Holds only unmatched elements whose namespace matches the one in the attribute.
			    // An unknown element from any other namespace is not collected here, so it is lost
			    // when a document is read and then written again.
			    return this.anyField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    // Replacing Any swaps the whole set of unmatched elements at once, and setting it
			    // to null writes none of them. Editing the returned array in place changes the
			    // output without raising PropertyChanged.
			    this.anyField = value;
			    this.RaisePropertyChanged("Any");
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
			    // += combines the handler into the stored delegate. Adding a null handler leaves
			    // the list unchanged, and adding the same handler twice makes it run twice per
			    // change. Example: add handler H twice, then assign RateVar once, and H is called
			    // two times.
			    this.propertyChangedField += value;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
			    // -= removes the last occurrence of the handler from the list. Removing one that
			    // was never added changes nothing and does not throw, and once the last handler is
			    // gone the field returns to null. Continuing the example, removing H once leaves
			    // it called once per change.
			    this.propertyChangedField -= value;
			}
		}

		/// <summary>
		/// Protected in a sealed class, so only this class can call it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void RaisePropertyChanged(string propertyName)
		{
		    // Copies the field into a local before testing it, so a handler removed by another
		    // thread between the check and the call cannot turn the call into a null dereference.
		    // The copy is the list as it stood at that moment, so a handler removed just
		    // afterwards still gets this one notice.
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
		    // With no subscribers the field is null, and this check also means no event-args
		    // object is allocated.
		    if ((propertyChanged != null)) {
		        // Handlers run synchronously on the setter's thread, in the order they were added,
		        // with this object as sender. If one throws, the later handlers are skipped and
		        // the exception leaves the setter, while the field already holds the new value.
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}
}
