namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System;
    using System.ComponentModel;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Complex step-up rate record whose child elements must appear in the Order sequence below.
    /// Ver_1 and Ver_2 group fields added in later schema versions, and Any is last so unknown
    /// elements are kept.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StepUpIntRateInfo_CType : System.ComponentModel.INotifyPropertyChanged
    {

        private StepUpIntRateText_Type stepUpIntRateTextField;

        private StepUpIntRate_Type stepUpIntRateField;

        private Ver_1_CType ver_1Field;

        private RateRevDt_Type rateRevDtField;

        private PrimeRateIdx_Type primeRateIdxField;

        private RateVar_Type rateVarField;

        private RateVarCode_Type rateVarCodeField;

        private Ver_2_CType ver_2Field;

        private System.Xml.XmlElement[] anyField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// IsNullable lets a null value be written as an explicit xsi:nil element instead of being
        /// omitted.
        /// </summary>
        [XmlElement(IsNullable = true, Order = 0)]
        public StepUpIntRateText_Type StepUpIntRateText
        {
            set
            {
            }
        }

        [XmlElement(IsNullable = true, Order = 1)]
        public StepUpIntRate_Type StepUpIntRate
        {
            set
            {
            }
        }

        /// <summary>
        /// Ver_1 has no IsNullable, so a null value is omitted rather than written as nil. Its
        /// position after StepUpIntRate is fixed by Order 2.
        /// </summary>
        [XmlElement(Order = 2)]
        public Ver_1_CType Ver_1
        {
            set
            {
            }
        }

        [XmlElement(IsNullable = true, Order = 3)]
        public RateRevDt_Type RateRevDt
        {
            set
            {
            }
        }

        [XmlElement(IsNullable = true, Order = 4)]
        public PrimeRateIdx_Type PrimeRateIdx
        {
            set
            {
            }
        }

        [XmlElement(IsNullable = true, Order = 5)]
        public RateVar_Type RateVar
        {
            set
            {
            }
        }

        [XmlElement(IsNullable = true, Order = 6)]
        public RateVarCode_Type RateVarCode
        {
            set
            {
            }
        }

        /// <summary>
        /// Ver_2 comes after all the Ver_1-era rate fields, so it must keep Order 7 for documents
        /// to validate against the sequence.
        /// </summary>
        [XmlElement(Order = 7)]
        public Ver_2_CType Ver_2
        {
            set
            {
            }
        }

        /// <summary>
        /// Any catches elements in this namespace that no earlier property matches, and Order 8
        /// keeps them after every known element.
        /// </summary>
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 8)]
        public System.Xml.XmlElement[] Any
        {
            set
            {
            }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            // The local copy keeps the null check and the invocation on one delegate.
            var changed = this.PropertyChanged;
            if ((changed != null))
            {
                changed(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
