using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// Groups an applicant's monthly income figures. Elements follow the fixed Order sequence 0 to
    /// 9.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IncmInfo_CType : INotifyPropertyChanged
    {
        private SalaryMonthAmt_Type salaryMonthAmtField;
        private SalaryNetMonthAmt_Type salaryNetMonthAmtField;
        private SalaryOvertimeAmt_Type salaryOvertimeAmtField;
        private SalaryBonusAmt_Type salaryBonusAmtField;
        private SalaryComsonAmt_Type salaryComsonAmtField;
        private DivdIntMonthAmt_Type divdIntMonthAmtField;
        private RentMonthIncmAmt_Type rentMonthIncmAmtField;
        private OthIncmInfo_CType[] othIncmArrayField;
        private Ver_1_CType ver_1Field;
        private System.Xml.XmlElement[] anyField;
        /// <summary>
        /// Every member has an Order because XmlSerializer rejects a mix of ordered and unordered
        /// members.
        /// </summary>
        [XmlElement(Order=0)]
        public SalaryMonthAmt_Type SalaryMonthAmt
        {
            set { }
        }
        [XmlElement(Order=1)]
        public SalaryNetMonthAmt_Type SalaryNetMonthAmt
        {
            set { }
        }
        [XmlElement(Order=2)]
        public SalaryOvertimeAmt_Type SalaryOvertimeAmt
        {
            set { }
        }
        [XmlElement(Order=3)]
        public SalaryBonusAmt_Type SalaryBonusAmt
        {
            set { }
        }
        [XmlElement(Order=4)]
        public SalaryComsonAmt_Type SalaryComsonAmt
        {
            set { }
        }
        [XmlElement(Order=5)]
        public DivdIntMonthAmt_Type DivdIntMonthAmt
        {
            set { }
        }
        [XmlElement(Order=6)]
        public RentMonthIncmAmt_Type RentMonthIncmAmt
        {
            set { }
        }
        /// <summary>
        /// Written as an OthIncmArray wrapper holding one OthIncmInfo element per entry.
        /// </summary>
        [XmlArray(Order=7)]
        [XmlArrayItem("OthIncmInfo", IsNullable=false)]
        public OthIncmInfo_CType[] OthIncmArray
        {
            set { }
        }
        [XmlElement(Order=8)]
        public Ver_1_CType Ver_1
        {
            set { }
        }
        /// <summary>
        /// Unknown elements from the service namespace are kept here. They must stay after Ver_1 in
        /// the sequence.
        /// </summary>
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        public System.Xml.XmlElement[] Any
        {
            set { }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {}
    }
}
