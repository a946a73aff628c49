/*
 * Groups a list of EscrwPmtBalInfo_CType entries with single-value wrapper elements, the Ver_1,
 * Ver_2 and Ver_3 members and an open-ended list of extra elements, for XmlSerializer to read and
 * write as one record. The Order values fix the sequence in which child elements are written, so
 * the array comes first and Any last. Every setter raises PropertyChanged with its property name;
 * no member reads another, so properties can be set in any order before serializing.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwPmtBalInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private EscrwPmtBalInfo_CType[] escrwPmtBalArrayField;
        
        private EscrwYTDIntPaid_Type escrwYTDIntPaidField;
        
        private EscrwPmtEffDt_Type escrwPmtEffDtField;
        
        private EscrwShtPmtEffDt_Type escrwShtPmtEffDtField;
        
        private Ver_1_CType ver_1Field;
        
        private EscrwCouponReOrder_Type escrwCouponReOrderField;
        
        private Ver_2_CType ver_2Field;
        
        private EscrwPaidYTD_Type escrwPaidYTDField;
        
        private EscrwPaidPYTD_Type escrwPaidPYTDField;
        
        private Ver_3_CType ver_3Field;
        
        private System.Xml.XmlElement[] anyField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        /// <summary>
        /// Written as one wrapper element holding an EscrwPmtBalInfo element per entry; a null
        /// array omits the wrapper, while an empty array writes it with no children.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EscrwPmtBalInfo")]
        public EscrwPmtBalInfo_CType[] EscrwPmtBalArray {
            get {
                return this.escrwPmtBalArrayField;
            }
            set {
                this.escrwPmtBalArrayField = value;
                this.RaisePropertyChanged("EscrwPmtBalArray");
            }
        }
        
        /// <summary>
        /// IsNullable=true means a null here is still written, as an empty element marked xsi:nil,
        /// and reading that marker sets the property back to null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public EscrwYTDIntPaid_Type EscrwYTDIntPaid {
            get {
                return this.escrwYTDIntPaidField;
            }
            set {
                this.escrwYTDIntPaidField = value;
                this.RaisePropertyChanged("EscrwYTDIntPaid");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public EscrwPmtEffDt_Type EscrwPmtEffDt {
            get {
                return this.escrwPmtEffDtField;
            }
            set {
                this.escrwPmtEffDtField = value;
                this.RaisePropertyChanged("EscrwPmtEffDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public EscrwShtPmtEffDt_Type EscrwShtPmtEffDt {
            get {
                return this.escrwShtPmtEffDtField;
            }
            set {
                this.escrwShtPmtEffDtField = value;
                this.RaisePropertyChanged("EscrwShtPmtEffDt");
            }
        }
        
        /// <summary>
        /// Without IsNullable, a null Ver_1 is left out of the output entirely rather than written
        /// as nil; Ver_2 and Ver_3 behave the same way.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public EscrwCouponReOrder_Type EscrwCouponReOrder {
            get {
                return this.escrwCouponReOrderField;
            }
            set {
                this.escrwCouponReOrderField = value;
                this.RaisePropertyChanged("EscrwCouponReOrder");
            }
        }
        
        /// <summary>
        /// Every member carries an Order, and XmlSerializer rejects a type where only some members
        /// do, so any member added here needs one as well.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
                this.RaisePropertyChanged("Ver_2");
            }
        }
        
        /// <summary>
        /// EscrwPaidYTD and EscrwPaidPYTD also lack IsNullable, so unlike the earlier wrappers they
        /// vanish from the XML when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public EscrwPaidYTD_Type EscrwPaidYTD {
            get {
                return this.escrwPaidYTDField;
            }
            set {
                this.escrwPaidYTDField = value;
                this.RaisePropertyChanged("EscrwPaidYTD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public EscrwPaidPYTD_Type EscrwPaidPYTD {
            get {
                return this.escrwPaidPYTDField;
            }
            set {
                this.escrwPaidPYTDField = value;
                this.RaisePropertyChanged("EscrwPaidPYTD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
                this.RaisePropertyChanged("Ver_3");
            }
        }
        
        /// <summary>
        /// On reading, collects child elements in the declared namespace that no named member
        /// matched, and writes them back after Ver_3 on output; elements from other namespaces are
        /// not captured here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }

        /// <summary>
        /// Handlers are stored in a single delegate field shared by the notifications of all eleven
        /// properties.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
                this.propertyChanged += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
                this.propertyChanged -= value;
            }
        }
        
        /// <summary>
        /// In a sealed class this protected method is reachable only from this type's own setters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            // The local copy keeps the field from turning null between the check and the
            // invocation.
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
