/*
 * Maps one XML element to an object for XmlSerializer, which reads and writes each of the nineteen
 * properties as a child element in the sequence fixed by its Order value, 0 through 18. Every
 * property is a plain backing field behind a getter and a setter, and each setter stores the value
 * and then calls RaisePropertyChanged with the property's own name. No member validates, converts
 * or cross-checks values, and no property depends on another. Callers can therefore set them in
 * any order, and a partly filled instance still serializes.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    /// <summary>
    /// XmlType places this type, and by default every child element that names no namespace of its
    /// own, in the namespace given here.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SafeDepInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// All backing fields start as null. With the default IsNullable of false, XmlSerializer
        /// writes no element for a null reference property, so a property that is never set is
        /// simply absent from the output.
        /// </summary>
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
        /// <summary>
        /// Null and empty differ here: a null array writes no wrapper element at all, while a
        /// zero-length array writes an empty wrapper element.
        /// </summary>
        private Jalvitor.Integration.Jxchange.JxCustomer.AcctTitleInfo_CType[] acctTitleArrayField;
        private Jalvitor.Integration.Jxchange.JxCustomer.SafeDepBoxRef_Type safeDepBoxRefField;
        private Jalvitor.Integration.Jxchange.JxCustomer.SalesTaxDueAmt_Type salesTaxDueAmtField;
        private Jalvitor.Integration.Jxchange.JxCustomer.Ver_2_CType ver_2Field;
        /// <summary>
        /// Receives any child elements that no named property claimed while deserializing; it stays
        /// null when every element was matched.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Explicit Order values make XmlSerializer write elements in numeric order, whatever the
        /// declaration order. Once one member uses Order, every serialized member must use it, so a
        /// new property needs its own unused number or building the serializer throws.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Jalvitor.Integration.Jxchange.JxCustomer.PastDueAmt_Type PastDueAmt {
            get {
                return this.pastDueAmtField;
            }
            // The field is assigned before the notification call, so anything reading the property
            // during that call sees the new value. There is no equality check, so assigning the
            // current value again still calls RaisePropertyChanged.
            set {
                this.pastDueAmtField = value;
                this.RaisePropertyChanged("PastDueAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Jalvitor.Integration.Jxchange.JxCustomer.CurDueAmt_Type CurDueAmt {
            get {
                return this.curDueAmtField;
            }
            set {
                this.curDueAmtField = value;
                this.RaisePropertyChanged("CurDueAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Jalvitor.Integration.Jxchange.JxCustomer.LateChgDueAmt_Type LateChgDueAmt {
            get {
                return this.lateChgDueAmtField;
            }
            set {
                this.lateChgDueAmtField = value;
                this.RaisePropertyChanged("LateChgDueAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Jalvitor.Integration.Jxchange.JxCustomer.RentAmt_Type RentAmt {
            get {
                return this.rentAmtField;
            }
            set {
                this.rentAmtField = value;
                this.RaisePropertyChanged("RentAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Jalvitor.Integration.Jxchange.JxCustomer.BrCode_Type BrCode {
            get {
                return this.brCodeField;
            }
            set {
                this.brCodeField = value;
                this.RaisePropertyChanged("BrCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Jalvitor.Integration.Jxchange.JxCustomer.ProdCode_Type ProdCode {
            get {
                return this.prodCodeField;
            }
            set {
                this.prodCodeField = value;
                this.RaisePropertyChanged("ProdCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Jalvitor.Integration.Jxchange.JxCustomer.AcctStat_Type AcctStat {
            get {
                return this.acctStatField;
            }
            set {
                this.acctStatField = value;
                this.RaisePropertyChanged("AcctStat");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Jalvitor.Integration.Jxchange.JxCustomer.OffCode_Type OffCode {
            get {
                return this.offCodeField;
            }
            set {
                this.offCodeField = value;
                this.RaisePropertyChanged("OffCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Jalvitor.Integration.Jxchange.JxCustomer.AcctClsfCode_Type AcctClsfCode {
            get {
                return this.acctClsfCodeField;
            }
            set {
                this.acctClsfCodeField = value;
                this.RaisePropertyChanged("AcctClsfCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Jalvitor.Integration.Jxchange.JxCustomer.NxtPayDt_Type NxtPayDt {
            get {
                return this.nxtPayDtField;
            }
            set {
                this.nxtPayDtField = value;
                this.RaisePropertyChanged("NxtPayDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public Jalvitor.Integration.Jxchange.JxCustomer.LastPayDt_Type LastPayDt {
            get {
                return this.lastPayDtField;
            }
            set {
                this.lastPayDtField = value;
                this.RaisePropertyChanged("LastPayDt");
            }
        }
        
        /// <summary>
        /// Ver_1 sits at Order 11, so it is written after LastPayDt (10) and before ARGOProdCode
        /// (12). Moving it changes where it appears in the output sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public Jalvitor.Integration.Jxchange.JxCustomer.Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public Jalvitor.Integration.Jxchange.JxCustomer.ARGOProdCode_Type ARGOProdCode {
            get {
                return this.aRGOProdCodeField;
            }
            set {
                this.aRGOProdCodeField = value;
                this.RaisePropertyChanged("ARGOProdCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public Jalvitor.Integration.Jxchange.JxCustomer.CustId_Type CustId {
            get {
                return this.custIdField;
            }
            set {
                this.custIdField = value;
                this.RaisePropertyChanged("CustId");
            }
        }
        
        /// <summary>
        /// XmlArray with XmlArrayItem nests the items inside a wrapper named after the property.
        /// For example, a two-item array serializes as an AcctTitleArray element holding two
        /// AcctTitleInfo elements, and on reading, each AcctTitleInfo child becomes one array entry
        /// in document order.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=14)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AcctTitleInfo")]
        public Jalvitor.Integration.Jxchange.JxCustomer.AcctTitleInfo_CType[] AcctTitleArray {
            get {
                return this.acctTitleArrayField;
            }
            set {
                this.acctTitleArrayField = value;
                this.RaisePropertyChanged("AcctTitleArray");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public Jalvitor.Integration.Jxchange.JxCustomer.SafeDepBoxRef_Type SafeDepBoxRef {
            get {
                return this.safeDepBoxRefField;
            }
            set {
                this.safeDepBoxRefField = value;
                this.RaisePropertyChanged("SafeDepBoxRef");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public Jalvitor.Integration.Jxchange.JxCustomer.SalesTaxDueAmt_Type SalesTaxDueAmt {
            get {
                return this.salesTaxDueAmtField;
            }
            set {
                this.salesTaxDueAmtField = value;
                this.RaisePropertyChanged("SalesTaxDueAmt");
            }
        }
        
        /// <summary>
        /// Ver_2 takes Order 17, the last named slot, so among the named properties it is written
        /// last; only the Any elements follow it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public Jalvitor.Integration.Jxchange.JxCustomer.Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
                this.RaisePropertyChanged("Ver_2");
            }
        }
        
        /// <summary>
        /// XmlAnyElement with a Namespace collects only unmatched child elements from that
        /// namespace, and unmatched elements from other namespaces are not stored here. Because
        /// Order 18 is the highest, these elements are written back after every named property,
        /// which keeps them at the end when a parsed record is serialized again.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=18)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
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
        
        /// <summary>
        /// Each setter passes its property name as a string literal, and nothing ties that string
        /// to the property. Renaming a property therefore requires editing the matching literal in
        /// its setter by hand.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
