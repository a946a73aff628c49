using System;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [Serializable()]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnRiskRateInfoRec_CType : System.ComponentModel.INotifyPropertyChanged
    {
        
        private RiskRateText_Type riskRateTextField;
        
        private RiskRateCode_Type riskRateCodeField;
        
        private RiskRateDesc_Type riskRateDescField;
        
        private RiskRatePct_Type riskRatePctField;
        
        private RiskRateAmt_Type riskRateAmtField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// The Order values fix the sequence of child elements. XmlSerializer rejects a type where
        /// some serialized members have Order and others do not, so any new member needs an Order
        /// too.
        /// </summary>
        [XmlElement(Order = 0)]
        public RiskRateText_Type RiskRateText
        {
            set
            {
            }
        }


        [XmlElement(Order = 1)]
        public RiskRateCode_Type RiskRateCode
        {
            set
            {
            }
        }


        [XmlElement(Order = 2)]
        public RiskRateDesc_Type RiskRateDesc
        {
            set
            {
            }
        }


        [XmlElement(Order = 3)]
        public RiskRatePct_Type RiskRatePct
        {
            set
            {
            }
        }


        [XmlElement(Order = 4)]
        public RiskRateAmt_Type RiskRateAmt
        {
            set
            {
            }
        }


        /// <summary>
        /// Ver_1 sits after the five risk rate elements at Order 5. Members added later must keep a
        /// higher Order than the ones before them so the existing element sequence is unchanged.
        /// </summary>
        [XmlElement(Order = 5)]
        public Ver_1_CType Ver_1
        {
            set
            {
            }
        }


        /// <summary>
        /// Catches elements in the service namespace that no other member maps, so unknown content
        /// can be kept when read. It has the highest Order, so these elements go after all known
        /// ones.
        /// </summary>
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
        public System.Xml.XmlElement[] Any
        {
            set
            {
            }
        }

        /// <summary>
        /// Raised through RaisePropertyChanged with the member name, for UI or binding code that
        /// watches this record.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }
}
