/*
 * Holds one real-estate property record and maps it to and from XML in the jxchange TPG/2008
 * namespace. Each public property wraps a private backing field, and every setter stores the value
 * and then raises PropertyChanged with that property's name, even when the new value equals the
 * old one. XmlSerializer reads and writes the properties in their Order sequence, and extra
 * elements in the same namespace land in Any. The class never checks a value or links one property
 * to another, so each property can be set alone and in any order.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {

    /// <summary>
    /// A property record for a real-estate collateral item. Child elements are written in the fixed
    /// sequence set by each Order value, and unknown trailing elements bind to Any.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RealEstatePropRec_CType : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// The private backing fields hold all of the record's state. XmlSerializer skips private
        /// fields and works only through the public properties below, so every value it reads also
        /// passes through a setter and raises a change event.
        /// </summary>
        private Addr_CType propAddrField;
        
        private ApprVal_Type apprValField;
        
        private ApprDt_Type apprDtField;
        
        private PropDesc_Type propInfoField;
        
        private PropPurchaseAmt_Type propPurchaseAmtField;
        
        private LeadLnAcctId_Type leadLnAcctIdField;
        
        private LeadLnAcctType_Type leadLnAcctTypeField;
        
        private PriorLienAmt_Type priorLienAmtField;
        
        private LnRecourseAmt_Type lnRecourseAmtField;
        
        private CrossCollatLnCode_Type crossCollatLnCodeField;
        
        private Ver_1_CType ver_1Field;
        
        private ProjectLnPhase_Type projectLnPhaseField;
        
        private Ver_2_CType ver_2Field;
        
        /// <summary>
        /// The array is replaced only as a whole through the Any setter. Changing one of its
        /// elements in place does not go through a setter, so it raises no PropertyChanged.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Holds the combined subscriber delegate. It is null while nothing is subscribed, and the
        /// event accessors and RaisePropertyChanged share it.
        /// </summary>
        private global::System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        /// <summary>
        /// Once any member has Order, XmlSerializer requires it on every element member. A new
        /// field needs its own Order, and renumbering changes the sequence the schema expects.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Addr_CType PropAddr {
            get {
                return this.propAddrField;
            }
            set {
                this.propAddrField = value;
                // The value is stored before the event is raised, so a handler that reads PropAddr
                // sees the new value. Handlers receive the literal "PropAddr", so renaming the
                // property also means changing this string in the same way.
                this.RaisePropertyChanged("PropAddr");
            }
        }

        /// <summary>
        /// IsNullable=true writes a null ApprVal as an element with xsi:nil="true". Members without
        /// it, such as PropAddr, are simply omitted when null.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public ApprVal_Type ApprVal {
            get {
                return this.apprValField;
            }
            set {
                this.apprValField = value;
                this.RaisePropertyChanged("ApprVal");
            }
        }

        /// <summary>
        /// For example, if PropAddr, ApprVal and ApprDt are all null, the output writes nothing for
        /// PropAddr and then writes ApprVal and ApprDt as two nil elements, in Order 1 and then 2.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public ApprDt_Type ApprDt {
            get {
                return this.apprDtField;
            }
            set {
                this.apprDtField = value;
                this.RaisePropertyChanged("ApprDt");
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public PropDesc_Type PropInfo {
            get {
                return this.propInfoField;
            }
            set {
                this.propInfoField = value;
                this.RaisePropertyChanged("PropInfo");
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public PropPurchaseAmt_Type PropPurchaseAmt {
            get {
                return this.propPurchaseAmtField;
            }
            set {
                this.propPurchaseAmtField = value;
                this.RaisePropertyChanged("PropPurchaseAmt");
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public LeadLnAcctId_Type LeadLnAcctId {
            get {
                return this.leadLnAcctIdField;
            }
            set {
                this.leadLnAcctIdField = value;
                this.RaisePropertyChanged("LeadLnAcctId");
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public LeadLnAcctType_Type LeadLnAcctType {
            get {
                return this.leadLnAcctTypeField;
            }
            set {
                this.leadLnAcctTypeField = value;
                this.RaisePropertyChanged("LeadLnAcctType");
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public PriorLienAmt_Type PriorLienAmt {
            get {
                return this.priorLienAmtField;
            }
            set {
                this.priorLienAmtField = value;
                this.RaisePropertyChanged("PriorLienAmt");
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public LnRecourseAmt_Type LnRecourseAmt {
            get {
                return this.lnRecourseAmtField;
            }
            set {
                this.lnRecourseAmtField = value;
                this.RaisePropertyChanged("LnRecourseAmt");
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public CrossCollatLnCode_Type CrossCollatLnCode {
            get {
                return this.crossCollatLnCodeField;
            }
            set {
                this.crossCollatLnCodeField = value;
                this.RaisePropertyChanged("CrossCollatLnCode");
            }
        }

        /// <summary>
        /// Ver_1 and Ver_2 have no IsNullable, so a null value leaves the element out. They sit
        /// before and after ProjectLnPhase in the sequence.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }

        /// <summary>
        /// ProjectLnPhase also lacks IsNullable, so a null value drops its element. By contrast,
        /// the members at Order 1 through 9 are still written as nil when null.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public ProjectLnPhase_Type ProjectLnPhase {
            get {
                return this.projectLnPhaseField;
            }
            set {
                this.projectLnPhaseField = value;
                this.RaisePropertyChanged("ProjectLnPhase");
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Order=12)]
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
        /// XmlAnyElement comes last in Order. It takes any further element in the jxchange TPG/2008
        /// namespace that no named member matches, so extra elements there do not fail reading.
        /// </summary>
        [global::System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=13)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            // The delegate is copied to a local first. If the last handler is removed between the
            // null check and the call, the local copy still holds the handlers seen at the check,
            // so the call cannot hit a null delegate.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                // The sender is always this instance, and the event arguments carry only the
                // property name, not the old or new value. A handler that needs the value must
                // read it back from the property.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
                // Adding the same handler twice puts it into the list twice. That handler then
                // runs twice for every change.
                this.propertyChangedField += value;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
                // Removing a handler that was never added leaves the list unchanged. Removing the
                // last handler sets the field back to null, so RaisePropertyChanged then does
                // nothing.
                this.propertyChangedField -= value;
            }
        }
    }
}
