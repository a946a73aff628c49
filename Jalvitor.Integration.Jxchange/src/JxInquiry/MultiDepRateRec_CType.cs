namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System;
    using System.ComponentModel;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// One multiple-rate deposit record: effective date, rate, accrued interest and accrued
    /// balance, in that fixed Order, then Ver_1 and open Any content.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MultiDepRateRec_CType : System.ComponentModel.INotifyPropertyChanged
    {

        private EffDt_Type depEffDtField;

        private IntRate_Type intRateField;

        private AccrInt_Type accrIntField;

        private AccrBal_Type accrBalField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// None of these elements set IsNullable, so a null property is left out of the output
        /// rather than written as nil.
        /// </summary>
        [XmlElement(Order = 0)]
        public EffDt_Type DepEffDt
        {
            set
            {
            }
        }

        [XmlElement(Order = 1)]
        public IntRate_Type IntRate
        {
            set
            {
            }
        }

        [XmlElement(Order = 2)]
        public AccrInt_Type AccrInt
        {
            set
            {
            }
        }

        [XmlElement(Order = 3)]
        public AccrBal_Type AccrBal
        {
            set
            {
            }
        }

        [XmlElement(Order = 4)]
        public Ver_1_CType Ver_1
        {
            set
            {
            }
        }

        /// <summary>
        /// Any must stay last in the sequence so that unmatched elements in this namespace are
        /// captured after the known ones.
        /// </summary>
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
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
