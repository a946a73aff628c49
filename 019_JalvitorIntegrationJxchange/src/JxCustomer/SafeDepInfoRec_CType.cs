namespace Jalvitor.Integration.Jxchange.JxCustomer {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SafeDepInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        private Jalvitor.Integration.Jxchange.JxCustomer.PastDueAmt_Type pastDueAmtField;
        private Jalvitor.Integration.Jxchange.JxCustomer.CurDueAmt_Type curDueAmtField;
        private Jalvitor.Integration.Jxchange.JxCustomer.LateChgDueAmt_Type lateChgDueAmtField;
        private Jalvitor.Integration.Jxchange.JxCustomer.RentAmt_Type rentAmtField;
        private Jalvitor.Integration.Jxchange.JxCustomer.BrCode_Type brCodeField;
        private Jalvitor.Integration.Jxchange.JxCustomer.ProdCode_Type prodCodeField;
        private Jalvitor.Integration.Jxchange.JxCustomer.AcctStat_Type acctStatField;
        private Jalvitor.Integration.Jxchange.JxCustomer.OffCode_Type offCodeField;
        private Jalvitor.Integration.Jxchange.JxCustomer.AcctClsfCode_Type acctClsfCodeField;
        private Jalvitor.Integration.Jxchange.JxCustomer.NxtPayDt_Type nxtPayDtField;
        private Jalvitor.Integration.Jxchange.JxCustomer.LastPayDt_Type lastPayDtField;
        private Jalvitor.Integration.Jxchange.JxCustomer.Ver_1_CType ver_1Field;
        private Jalvitor.Integration.Jxchange.JxCustomer.ARGOProdCode_Type aRGOProdCodeField;
        private Jalvitor.Integration.Jxchange.JxCustomer.CustId_Type custIdField;
        private Jalvitor.Integration.Jxchange.JxCustomer.AcctTitleInfo_CType[] acctTitleArrayField;
        private Jalvitor.Integration.Jxchange.JxCustomer.SafeDepBoxRef_Type safeDepBoxRefField;
        private Jalvitor.Integration.Jxchange.JxCustomer.SalesTaxDueAmt_Type salesTaxDueAmtField;
        private Jalvitor.Integration.Jxchange.JxCustomer.Ver_2_CType ver_2Field;
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// The amount fields (PastDueAmt, CurDueAmt, LateChgDueAmt, RentAmt, SalesTaxDueAmt) each
        /// wrap a decimal with JHANull and Rstr attributes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Jalvitor.Integration.Jxchange.JxCustomer.PastDueAmt_Type PastDueAmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Jalvitor.Integration.Jxchange.JxCustomer.CurDueAmt_Type CurDueAmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Jalvitor.Integration.Jxchange.JxCustomer.LateChgDueAmt_Type LateChgDueAmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Jalvitor.Integration.Jxchange.JxCustomer.RentAmt_Type RentAmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Jalvitor.Integration.Jxchange.JxCustomer.BrCode_Type BrCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Jalvitor.Integration.Jxchange.JxCustomer.ProdCode_Type ProdCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Jalvitor.Integration.Jxchange.JxCustomer.AcctStat_Type AcctStat {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Jalvitor.Integration.Jxchange.JxCustomer.OffCode_Type OffCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Jalvitor.Integration.Jxchange.JxCustomer.AcctClsfCode_Type AcctClsfCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Jalvitor.Integration.Jxchange.JxCustomer.NxtPayDt_Type NxtPayDt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public Jalvitor.Integration.Jxchange.JxCustomer.LastPayDt_Type LastPayDt {
            set {
            }
        }
        
        /// <summary>
        /// Ver_1 sits between the original fields and the later ones (ARGOProdCode through
        /// SalesTaxDueAmt). Those later fields must keep orders after 11 to match the versioned
        /// sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public Jalvitor.Integration.Jxchange.JxCustomer.Ver_1_CType Ver_1 {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public Jalvitor.Integration.Jxchange.JxCustomer.ARGOProdCode_Type ARGOProdCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public Jalvitor.Integration.Jxchange.JxCustomer.CustId_Type CustId {
            set {
            }
        }
        
        /// <summary>
        /// XmlArray emits an AcctTitleArray wrapper element. Each entry is written as an
        /// AcctTitleInfo child. An empty array gives an empty wrapper element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=14)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AcctTitleInfo")]
        public Jalvitor.Integration.Jxchange.JxCustomer.AcctTitleInfo_CType[] AcctTitleArray {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public Jalvitor.Integration.Jxchange.JxCustomer.SafeDepBoxRef_Type SafeDepBoxRef {
            set {
            }
        }
        
        /// <summary>
        /// Sales tax is kept separate from RentAmt, so the total due is not stored in a single
        /// field.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public Jalvitor.Integration.Jxchange.JxCustomer.SalesTaxDueAmt_Type SalesTaxDueAmt {
            set {
            }
        }
        
        /// <summary>
        /// Ver_2 closes the second group of added fields. Any fields added later go after it,
        /// before Any.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public Jalvitor.Integration.Jxchange.JxCustomer.Ver_2_CType Ver_2 {
            set {
            }
        }
        
        /// <summary>
        /// Order 18 keeps the catch-all last. Moving it earlier would make XmlSerializer claim
        /// known elements as unknown.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=18)]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
