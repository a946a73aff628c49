using System;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    /// <summary>
    /// XmlSerializer requires Order on every serialized member once any member has it. The numbers
    /// 0 to 3 fix the element sequence, so a new member needs its own Order.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class x_IntnetValidXferInfoRec_CType : System.ComponentModel.INotifyPropertyChanged
    {
        private ValidXferInfo_CType[] validXferInfoArrayField;
        private Custom_CType customField;
        private Ver_1_CType ver_1Field;
        private System.Xml.XmlElement[] anyField;
        /// <summary>
        /// The items are wrapped in one ValidXferInfoArray element, with each entry as a
        /// ValidXferInfo child. A null array writes no wrapper. An empty array writes an empty
        /// wrapper.
        /// </summary>
        [XmlArray(Order = 0)]
        [XmlArrayItem("ValidXferInfo")]
        public ValidXferInfo_CType[] ValidXferInfoArray
        {
            set
            {
            }
        }
        [XmlElement(Order = 1)]
        public Custom_CType Custom
        {
            set
            {
            }
        }
        [XmlElement(Order = 2)]
        public Ver_1_CType Ver_1
        {
            set
            {
            }
        }
        /// <summary>
        /// Kept last so it collects extra elements in the jXchange namespace that no earlier member
        /// matched. This lets newer message content round-trip without a model change.
        /// </summary>
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        public System.Xml.XmlElement[] Any
        {
            set
            {
            }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }

    /// <summary>
    /// One account that may take part in a transfer. Child elements must appear in the order 0 to 8
    /// given below.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ValidXferInfo_CType : System.ComponentModel.INotifyPropertyChanged
    {
        private XferActType_Type xferActTypeField;
        private AccountId_CType accountIdField;
        private ProdCode_Type prodCodeField;
        private ProdDesc_Type prodDescField;
        private AcctRelCode_Type acctRelCodeField;
        private AcctRelDesc_Type acctRelDescField;
        private Rmk_Type rmkField;
        private Ver_1_CType ver_1Field;
        private System.Xml.XmlElement[] anyField;
        [XmlElement(Order = 0)]
        public XferActType_Type XferActType
        {
            set
            {
            }
        }
        [XmlElement(Order = 1)]
        public AccountId_CType AccountId
        {
            set
            {
            }
        }
        [XmlElement(Order = 2)]
        public ProdCode_Type ProdCode
        {
            set
            {
            }
        }
        [XmlElement(Order = 3)]
        public ProdDesc_Type ProdDesc
        {
            set
            {
            }
        }
        [XmlElement(Order = 4)]
        public AcctRelCode_Type AcctRelCode
        {
            set
            {
            }
        }
        [XmlElement(Order = 5)]
        public AcctRelDesc_Type AcctRelDesc
        {
            set
            {
            }
        }
        [XmlElement(Order = 6)]
        public Rmk_Type Rmk
        {
            set
            {
            }
        }
        [XmlElement(Order = 7)]
        public Ver_1_CType Ver_1
        {
            set
            {
            }
        }
        /// <summary>
        /// Catches unmatched elements from the same namespace that follow Ver_1.
        /// </summary>
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 8)]
        public System.Xml.XmlElement[] Any
        {
            set
            {
            }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }
}
