/*
 * Gathers thirty-two child members into one record for XmlSerializer in the XmlType namespace.
 * Most members are small wrapper types pairing a value with JHANull and Rstr attributes, alongside
 * an array of EftDescInfo entries and a catch-all Any list. Each element's position in the output
 * is fixed by its Order value. Nothing here checks how the members relate, such as dates against
 * one another or frequency against its units, so consistency rests with whoever fills the record.
 * Every setter raises PropertyChanged with the property's name.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FutXferRec_CType : object, System.ComponentModel.INotifyPropertyChanged
    {

        private Amt_Type amtField;

        private RedPrinc_Type redPrincField;

        private TrnCodeCode_Type trnCodeCodeField;

        private PrtRcpt_Type prtRcptField;

        private SemiDay1_Type semiDay1Field;

        private SemiDay2_Type semiDay2Field;

        private FutXferFirstDt_Type futXferFirstDtField;

        private FutXferNextDt_Type futXferNextDtField;

        private FutXferExpDt_Type futXferExpDtField;

        private FutXferSuspStartDt_Type futXferSuspStartDtField;

        private FutXferSuspEndDt_Type futXferSuspEndDtField;

        private FutXferDayOfMonth_Type futXferDayOfMonthField;

        private FutXferFreq_Type futXferFreqField;

        private FutXferFreqUnits_Type futXferFreqUnitsField;

        private FutXferAmtLTD_Type futXferAmtLTDField;

        private FutXferUseLnAmtCode_Type futXferUseLnAmtCodeField;

        private FutXferUseLnDtCode_Type futXferUseLnDtCodeField;

        private FutXferNSFCode_Type futXferNSFCodeField;

        private FutXferLateChgCode_Type futXferLateChgCodeField;

        /// <summary>
        /// Serialized through EftDescArray as a wrapped list, not as repeated direct children of
        /// the record.
        /// </summary>
        private EftDescInfo_CType[] eftDescArrayField;

        private Ver_1_CType ver_1Field;

        private FutXferOccr_Type futXferOccrField;

        private Ver_2_CType ver_2Field;

        private FutXferMatPmtCode_Type futXferMatPmtCodeField;

        private Ver_3_CType ver_3Field;

        private RcptDlvryMthd_Type rcptDlvryMthdField;

        private PrtPartRcpt_Type prtPartRcptField;

        private Ver_4_CType ver_4Field;

        private DayOfWeek_Type futXferDayOfWeekField;

        private DayOfWeekOccur_Type futXferDayOfWeekOccurField;

        private Ver_5_CType ver_5Field;

        /// <summary>
        /// Receives unmapped elements during deserialization so they can be written back out.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

		/// <summary>
		/// IsNullable = true means a null Amt is written as an empty Amt element carrying
		/// xsi:nil="true" rather than being left out. The same applies to every member marked
		/// IsNullable, whereas members without it are omitted entirely when null.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 0)]
        public Amt_Type Amt
        {
            get => this.amtField;
            set
            {
                // Each setter assigns before raising PropertyChanged, so a handler that reads the
                // property back sees the new value.
                this.amtField = value;
                this.RaisePropertyChanged("Amt");
            }
        }

		/// <summary>
		/// Order runs from 0 to 31 without gaps and sets the element sequence on output.
		/// XmlSerializer rejects the type if some element members have an Order and others do not,
		/// so any added member needs its own Order value, and renumbering changes the XML sequence.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 1)]
        public RedPrinc_Type RedPrinc
        {
            get => this.redPrincField;
            set
            {
                this.redPrincField = value;
                this.RaisePropertyChanged("RedPrinc");
            }
        }

		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 2)]
        public TrnCodeCode_Type TrnCodeCode
        {
            get => this.trnCodeCodeField;
            set
            {
                this.trnCodeCodeField = value;
                this.RaisePropertyChanged("TrnCodeCode");
            }
        }

		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 3)]
        public PrtRcpt_Type PrtRcpt
        {
            get => this.prtRcptField;
            set
            {
                this.prtRcptField = value;
                this.RaisePropertyChanged("PrtRcpt");
            }
        }

		/// <summary>
		/// SemiDay1 and SemiDay2 are independent elements at Orders 4 and 5; nothing here requires
		/// them to be set together.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 4)]
        public SemiDay1_Type SemiDay1
        {
            get => this.semiDay1Field;
            set
            {
                this.semiDay1Field = value;
                this.RaisePropertyChanged("SemiDay1");
            }
        }

		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 5)]
        public SemiDay2_Type SemiDay2
        {
            get => this.semiDay2Field;
            set
            {
                this.semiDay2Field = value;
                this.RaisePropertyChanged("SemiDay2");
            }
        }

		/// <summary>
		/// FutXferFirstDt, FutXferNextDt and FutXferExpDt each wrap a date-only value. The record
		/// imposes no ordering among them, so a next date earlier than the first date is passed
		/// along unchanged.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 6)]
        public FutXferFirstDt_Type FutXferFirstDt
        {
            get => this.futXferFirstDtField;
            set
            {
                this.futXferFirstDtField = value;
                this.RaisePropertyChanged("FutXferFirstDt");
            }
        }

		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 7)]
        public FutXferNextDt_Type FutXferNextDt
        {
            get => this.futXferNextDtField;
            set
            {
                this.futXferNextDtField = value;
                this.RaisePropertyChanged("FutXferNextDt");
            }
        }

		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 8)]
        public FutXferExpDt_Type FutXferExpDt
        {
            get => this.futXferExpDtField;
            set
            {
                this.futXferExpDtField = value;
                this.RaisePropertyChanged("FutXferExpDt");
            }
        }

		/// <summary>
		/// The two suspension dates, at Orders 9 and 10, are likewise unchecked against each other
		/// or against the other dates.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 9)]
        public FutXferSuspStartDt_Type FutXferSuspStartDt
        {
            get => this.futXferSuspStartDtField;
            set
            {
                this.futXferSuspStartDtField = value;
                this.RaisePropertyChanged("FutXferSuspStartDt");
            }
        }

		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 10)]
        public FutXferSuspEndDt_Type FutXferSuspEndDt
        {
            get => this.futXferSuspEndDtField;
            set
            {
                this.futXferSuspEndDtField = value;
                this.RaisePropertyChanged("FutXferSuspEndDt");
            }
        }

		/// <summary>
		/// The wrapped int has no range check, so a day such as 0 or 31 in a short month is carried
		/// as given.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 11)]
        public FutXferDayOfMonth_Type FutXferDayOfMonth
        {
            get => this.futXferDayOfMonthField;
            set
            {
                this.futXferDayOfMonthField = value;
                this.RaisePropertyChanged("FutXferDayOfMonth");
            }
        }

		/// <summary>
		/// FutXferFreq carries an int and FutXferFreqUnits carries a string in separate elements.
		/// They are read together by whoever interprets the schedule, but nothing here pairs or
		/// validates them.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 12)]
        public FutXferFreq_Type FutXferFreq
        {
            get => this.futXferFreqField;
            set
            {
                this.futXferFreqField = value;
                this.RaisePropertyChanged("FutXferFreq");
            }
        }

		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 13)]
        public FutXferFreqUnits_Type FutXferFreqUnits
        {
            get => this.futXferFreqUnitsField;
            set
            {
                this.futXferFreqUnitsField = value;
                this.RaisePropertyChanged("FutXferFreqUnits");
            }
        }

		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 14)]
        public FutXferAmtLTD_Type FutXferAmtLTD
        {
            get => this.futXferAmtLTDField;
            set
            {
                this.futXferAmtLTDField = value;
                this.RaisePropertyChanged("FutXferAmtLTD");
            }
        }

		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 15)]
        public FutXferUseLnAmtCode_Type FutXferUseLnAmtCode
        {
            get => this.futXferUseLnAmtCodeField;
            set
            {
                this.futXferUseLnAmtCodeField = value;
                this.RaisePropertyChanged("FutXferUseLnAmtCode");
            }
        }

		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 16)]
        public FutXferUseLnDtCode_Type FutXferUseLnDtCode
        {
            get => this.futXferUseLnDtCodeField;
            set
            {
                this.futXferUseLnDtCodeField = value;
                this.RaisePropertyChanged("FutXferUseLnDtCode");
            }
        }

		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 17)]
        public FutXferNSFCode_Type FutXferNSFCode
        {
            get => this.futXferNSFCodeField;
            set
            {
                this.futXferNSFCodeField = value;
                this.RaisePropertyChanged("FutXferNSFCode");
            }
        }

		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 18)]
        public FutXferLateChgCode_Type FutXferLateChgCode
        {
            get => this.futXferLateChgCodeField;
            set
            {
                this.futXferLateChgCodeField = value;
                this.RaisePropertyChanged("FutXferLateChgCode");
            }
        }

		/// <summary>
		/// XmlArray writes one EftDescArray wrapper, and XmlArrayItem names each entry EftDescInfo;
		/// two entries therefore give a wrapper holding two EftDescInfo children. A null array
		/// leaves the wrapper out, while an empty array writes an empty wrapper.
		/// </summary>
		[System.Xml.Serialization.XmlArrayAttribute(Order = 19)]
		[System.Xml.Serialization.XmlArrayItemAttribute("EftDescInfo")]
        public EftDescInfo_CType[] EftDescArray
        {
            get => this.eftDescArrayField;
            set
            {
                this.eftDescArrayField = value;
                this.RaisePropertyChanged("EftDescArray");
            }
        }

		/// <summary>
		/// Ver_1 has no IsNullable, so it is simply omitted when null. It sits at Order 20, between
		/// EftDescArray and FutXferOccr. Ver_2 through Ver_5 likewise sit between later groups of
		/// members, so their positions must be kept when members are added.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Order = 20)]
        public Ver_1_CType Ver_1
        {
            get => this.ver_1Field;
            set
            {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }

		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 21)]
        public FutXferOccr_Type FutXferOccr
        {
            get => this.futXferOccrField;
            set
            {
                this.futXferOccrField = value;
                this.RaisePropertyChanged("FutXferOccr");
            }
        }

		[System.Xml.Serialization.XmlElementAttribute(Order = 22)]
        public Ver_2_CType Ver_2
        {
            get => this.ver_2Field;
            set
            {
                this.ver_2Field = value;
                this.RaisePropertyChanged("Ver_2");
            }
        }

		/// <summary>
		/// Unlike the earlier code members, FutXferMatPmtCode has no IsNullable. When null, it is
		/// left out rather than written as a nil element.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Order = 23)]
        public FutXferMatPmtCode_Type FutXferMatPmtCode
        {
            get => this.futXferMatPmtCodeField;
            set
            {
                this.futXferMatPmtCodeField = value;
                this.RaisePropertyChanged("FutXferMatPmtCode");
            }
        }

		[System.Xml.Serialization.XmlElementAttribute(Order = 24)]
        public Ver_3_CType Ver_3
        {
            get => this.ver_3Field;
            set
            {
                this.ver_3Field = value;
                this.RaisePropertyChanged("Ver_3");
            }
        }

		[System.Xml.Serialization.XmlElementAttribute(Order = 25)]
        public RcptDlvryMthd_Type RcptDlvryMthd
        {
            get => this.rcptDlvryMthdField;
            set
            {
                this.rcptDlvryMthdField = value;
                this.RaisePropertyChanged("RcptDlvryMthd");
            }
        }

		[System.Xml.Serialization.XmlElementAttribute(Order = 26)]
        public PrtPartRcpt_Type PrtPartRcpt
        {
            get => this.prtPartRcptField;
            set
            {
                this.prtPartRcptField = value;
                this.RaisePropertyChanged("PrtPartRcpt");
            }
        }

		[System.Xml.Serialization.XmlElementAttribute(Order = 27)]
        public Ver_4_CType Ver_4
        {
            get => this.ver_4Field;
            set
            {
                this.ver_4Field = value;
                this.RaisePropertyChanged("Ver_4");
            }
        }

		/// <summary>
		/// The element name comes from the property, not the type, so this DayOfWeek_Type value is
		/// written as FutXferDayOfWeek.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Order = 28)]
        public DayOfWeek_Type FutXferDayOfWeek
        {
            get => this.futXferDayOfWeekField;
            set
            {
                this.futXferDayOfWeekField = value;
                this.RaisePropertyChanged("FutXferDayOfWeek");
            }
        }

		[System.Xml.Serialization.XmlElementAttribute(Order = 29)]
        public DayOfWeekOccur_Type FutXferDayOfWeekOccur
        {
            get => this.futXferDayOfWeekOccurField;
            set
            {
                this.futXferDayOfWeekOccurField = value;
                this.RaisePropertyChanged("FutXferDayOfWeekOccur");
            }
        }

		[System.Xml.Serialization.XmlElementAttribute(Order = 30)]
        public Ver_5_CType Ver_5
        {
            get => this.ver_5Field;
            set
            {
                this.ver_5Field = value;
                this.RaisePropertyChanged("Ver_5");
            }
        }

		/// <summary>
		/// On reading, elements in this namespace that match no other member are collected here. On
		/// writing, they are emitted last, at Order 31, so unknown content survives a
		/// read-then-write. Elements from other namespaces are not captured.
		/// </summary>
		[System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 31)]
        public System.Xml.XmlElement[] Any
        {
            get => this.anyField;
            set
            {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // The delegate is copied to a local so a subscriber removed on another thread after
            // the null check cannot make the call fail. With no subscribers, nothing happens.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
