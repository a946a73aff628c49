/*
 * Defines two XML-serialized types in the shared namespace. LnRenInfo_CType is an ordered block of
 * fifteen elements, NxtPayDt through EffDt, then Ver_1 and a catch-all, each tied to one public
 * property and a private field of the same type. EffDt_Type, used by its EffDt property, holds a
 * date as element text with two optional string attributes, JHANull and Rstr. Both types implement
 * INotifyPropertyChanged through a PropertyChanged event and a protected RaisePropertyChanged that
 * takes a property name.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class LnRenInfo_CType : object, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Private fields, one per public property below, each of the same type as its property.
        /// </summary>
        private NxtPayDt_Type nxtPayDtField;

        private PmtDayOfMonth_Type pmtDayOfMonthField;

        private SemiDay1_Type semiDay1Field;

        private SemiDay2_Type semiDay2Field;

        private PmtTerm_Type pmtTermField;

        private PmtTermUnits_Type pmtTermUnitsField;

        private PmtCode_Type pmtCodeField;

        private PIAmt_Type pIAmtField;

        private PmtAmt_Type pmtAmtField;

        private MatDt_Type matDtField;

        private IntRate_Type intRateField;

        private Term_CType lnTermField;

        private EffDt_Type effDtField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        protected void RaisePropertyChanged(string propertyName)
        {
        }

        /// <summary>
        /// Order 0 puts NxtPayDt first; no IsNullable is given, so a null value is left out rather
        /// than written as nil, which holds for every named element in this class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public NxtPayDt_Type NxtPayDt
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public PmtDayOfMonth_Type PmtDayOfMonth
        {
            set
            {
            }
        }

        /// <summary>
        /// SemiDay1 and SemiDay2 use distinct types and take fixed positions 2 and 3.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public SemiDay1_Type SemiDay1
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public SemiDay2_Type SemiDay2
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public PmtTerm_Type PmtTerm
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public PmtTermUnits_Type PmtTermUnits
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public PmtCode_Type PmtCode
        {
            set
            {
            }
        }

        /// <summary>
        /// PIAmt and PmtAmt use different types and keep positions 7 and 8.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public PIAmt_Type PIAmt
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public PmtAmt_Type PmtAmt
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public MatDt_Type MatDt
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public IntRate_Type IntRate
        {
            set
            {
            }
        }

        /// <summary>
        /// LnTerm uses Term_CType, the same type as ExtTerm in LnPmtExtInfo_CType.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public Term_CType LnTerm
        {
            set
            {
            }
        }

        /// <summary>
        /// EffDt uses EffDt_Type, declared below, so its element carries a date as text plus
        /// JHANull and Rstr attributes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
        public EffDt_Type EffDt
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
        public Ver_1_CType Ver_1
        {
            set
            {
            }
        }

        /// <summary>
        /// Order 14 keeps the catch-all last; XmlSerializer requires it to declare Order because
        /// every other member does.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 14)]
        public System.Xml.XmlElement[] Any
        {
            set
            {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    }

    /// <summary>
    /// Maps one element whose text is a date and which can carry the string attributes JHANull and
    /// Rstr.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class EffDt_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// DateTime is a value type, so this field starts as DateTime.MinValue rather than null.
        /// </summary>
        private System.DateTime valueField;

        protected void RaisePropertyChanged(string propertyName)
        {
        }

        /// <summary>
        /// XmlAttribute writes this value as an attribute of the same element that holds the date,
        /// and a null string leaves the attribute out.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
            }
        }

        /// <summary>
        /// DataType = "date" uses the xsd:date form, year-month-day only, so any time of day is
        /// dropped on output and comes back as midnight when read.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
        public System.DateTime Value
        {
            set
            {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    }
}
