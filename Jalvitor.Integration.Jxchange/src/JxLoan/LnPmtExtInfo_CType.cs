/*
 * Defines LnPmtExtInfo_CType, an XML-serialized block in the shared namespace made of NxtPayDt,
 * PmtDayOfMonth, MatDt, ExtTerm, a LnFeeArray list, Ver_1 and a catch-all of extra elements. Each
 * public property maps to one element whose position is fixed by its Order value, 0 through 6, and
 * each is paired with a private field of the same type. The class implements
 * INotifyPropertyChanged through a PropertyChanged event and a protected RaisePropertyChanged that
 * takes a property name.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class LnPmtExtInfo_CType : object, System.ComponentModel.INotifyPropertyChanged
    {
        private NxtPayDt_Type nxtPayDtField;

        private PmtDayOfMonth_Type pmtDayOfMonthField;

        private MatDt_Type matDtField;

        private Term_CType extTermField;

        private LnFeeInfoRec_CType[] lnFeeArrayField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        protected void RaisePropertyChanged(string propertyName)
        {
        }

        /// <summary>
        /// No IsNullable is given, so the attribute asks for a null value to be left out of the XML
        /// rather than written as nil.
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public MatDt_Type MatDt
        {
            set
            {
            }
        }

        /// <summary>
        /// ExtTerm uses Term_CType, the same type LnRenInfo_CType uses for LnTerm.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public Term_CType ExtTerm
        {
            set
            {
            }
        }

        /// <summary>
        /// XmlArray wraps the list in a LnFeeArray element holding one LnFeeInfoRec child per
        /// entry, and item IsNullable = false keeps null entries from being written as nil
        /// children.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 4)]
        [System.Xml.Serialization.XmlArrayItemAttribute("LnFeeInfoRec", IsNullable = false)]
        public LnFeeInfoRec_CType[] LnFeeArray
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public Ver_1_CType Ver_1
        {
            set
            {
            }
        }

        /// <summary>
        /// Declares Order 6 because XmlSerializer requires Order on every member once one has it.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
        public System.Xml.XmlElement[] Any
        {
            set
            {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    }
}
