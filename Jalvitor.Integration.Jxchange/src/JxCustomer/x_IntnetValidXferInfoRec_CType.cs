/*
 * Models a list of transfer-eligible account entries for XmlSerializer. The outer record holds
 * ValidXferInfoArray plus Custom, Ver_1 and a catch-all. Each ValidXferInfo_CType entry starts
 * with XferActType, which reuses the string wrapper from XferActType_Type. Both classes share one
 * pattern: every setter stores into its backing field and then raises PropertyChanged with the
 * property's name, so a listener can read the new value from inside its handler. Neither class
 * checks what it is given, and arrays are kept as the same reference the caller passed in.
 */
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
            get
            {
                return this.validXferInfoArrayField;
            }
            set
            {
                // The caller's array itself is kept, so later edits to its items change the
                // serialized output without raising PropertyChanged, because only this setter
                // calls RaisePropertyChanged.
                this.validXferInfoArrayField = value;
                this.RaisePropertyChanged("ValidXferInfoArray");
            }
        }
        /// <summary>
        /// Custom is written second, after the array wrapper and before Ver_1, because
        /// serialization emits members by ascending Order.
        /// </summary>
        [XmlElement(Order = 1)]
        public Custom_CType Custom
        {
            get
            {
                return this.customField;
            }
            set
            {
                this.customField = value;
                this.RaisePropertyChanged("Custom");
            }
        }
        [XmlElement(Order = 2)]
        public Ver_1_CType Ver_1
        {
            get
            {
                return this.ver_1Field;
            }
            set
            {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        /// <summary>
        /// Kept last so it collects extra elements in the jXchange namespace that no earlier member
        /// matched. This lets newer message content round-trip without a model change.
        /// </summary>
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return this.anyField;
            }
            set
            {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName)
        {
            // Reading the event into a local keeps the null check and the call on the same
            // delegate, even if another thread removes the last handler in between.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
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
        /// <summary>
        /// Holds an XferActType_Type, whose Value is an unchecked string; this entry adds no
        /// validation on top of it.
        /// </summary>
        private XferActType_Type xferActTypeField;
        private AccountId_CType accountIdField;
        private ProdCode_Type prodCodeField;
        private ProdDesc_Type prodDescField;
        private AcctRelCode_Type acctRelCodeField;
        private AcctRelDesc_Type acctRelDescField;
        private Rmk_Type rmkField;
        private Ver_1_CType ver_1Field;
        private System.Xml.XmlElement[] anyField;
        /// <summary>
        /// Order 0 makes XferActType the first child of each ValidXferInfo element; a null value is
        /// omitted rather than written empty.
        /// </summary>
        [XmlElement(Order = 0)]
        public XferActType_Type XferActType
        {
            get
            {
                return this.xferActTypeField;
            }
            set
            {
                this.xferActTypeField = value;
                this.RaisePropertyChanged("XferActType");
            }
        }
        [XmlElement(Order = 1)]
        public AccountId_CType AccountId
        {
            get
            {
                return this.accountIdField;
            }
            set
            {
                this.accountIdField = value;
                this.RaisePropertyChanged("AccountId");
            }
        }
        [XmlElement(Order = 2)]
        public ProdCode_Type ProdCode
        {
            get
            {
                return this.prodCodeField;
            }
            set
            {
                this.prodCodeField = value;
                this.RaisePropertyChanged("ProdCode");
            }
        }
        [XmlElement(Order = 3)]
        public ProdDesc_Type ProdDesc
        {
            get
            {
                return this.prodDescField;
            }
            set
            {
                this.prodDescField = value;
                this.RaisePropertyChanged("ProdDesc");
            }
        }
        [XmlElement(Order = 4)]
        public AcctRelCode_Type AcctRelCode
        {
            get
            {
                return this.acctRelCodeField;
            }
            set
            {
                this.acctRelCodeField = value;
                this.RaisePropertyChanged("AcctRelCode");
            }
        }
        [XmlElement(Order = 5)]
        public AcctRelDesc_Type AcctRelDesc
        {
            get
            {
                return this.acctRelDescField;
            }
            set
            {
                this.acctRelDescField = value;
                this.RaisePropertyChanged("AcctRelDesc");
            }
        }
        /// <summary>
        /// Rmk at Order 6 comes after the two relation members and before Ver_1; inserting a member
        /// here means shifting every later Order up by one.
        /// </summary>
        [XmlElement(Order = 6)]
        public Rmk_Type Rmk
        {
            get
            {
                return this.rmkField;
            }
            set
            {
                this.rmkField = value;
                this.RaisePropertyChanged("Rmk");
            }
        }
        /// <summary>
        /// Ver_1 follows Rmk so that the Any block is the only member written after it.
        /// </summary>
        [XmlElement(Order = 7)]
        public Ver_1_CType Ver_1
        {
            get
            {
                return this.ver_1Field;
            }
            set
            {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        /// <summary>
        /// Catches unmatched elements from the same namespace that follow Ver_1.
        /// </summary>
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 8)]
        public System.Xml.XmlElement[] Any
        {
            // A null Any adds nothing to the output; when it holds elements, they are written
            // after Ver_1 in the order they appear in the array.
            get
            {
                return this.anyField;
            }
            set
            {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Each setter in ValidXferInfo_CType calls this after assigning its field, so it fires
        /// even when the new value equals the old one and listeners may get repeated notices.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
