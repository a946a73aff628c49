/*
 * Models a fault header as a sequence of optional child elements in the TPG/2008 namespace, which
 * XmlSerializer writes in their Order values, 0 through 19. Ver_1 to Ver_6 elements sit between
 * runs of value elements, and Any, placed last, keeps unmapped elements from the same namespace.
 * Every setter stores its field and then raises PropertyChanged with the property's own name, even
 * when the value is unchanged, so listeners see each assignment.
 */
namespace Jalvitor.Integration.Jxchange.JxCheckImage
{
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FaultHdr_CType : System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// A null field produces no element on output, because these element members are not marked
        /// IsNullable; on read, an absent element leaves its field null.
        /// </summary>
        private FaultJxVer_Type jxVerField;
        
        private FaultAuditUsrId_Type auditUsrIdField;
        
        private FaultAuditWsId_Type auditWsIdField;
        
        private FaultAuthenUsrId_Type authenUsrIdField;
        
        private FaultConsumerName_Type consumerNameField;
        
        private FaultConsumerProd_Type consumerProdField;
        
        private FaultVer_1_CType ver_1Field;
        
        private FaultjXLogTrackingId_Type jXLogTrackingIdField;
        
        private FaultVer_2_CType ver_2Field;
        
        private InstRtId_Type instRtIdField;
        
        private InstEnv_Type instEnvField;
        
        private FaultVer_3_CType ver_3Field;
        
        private BusCorrelId_Type busCorrelIdField;
        
        private FaultVer_4_CType ver_4Field;
        
        private WorkflowCorrelId_Type workflowCorrelIdField;
        
        private FaultVer_5_CType ver_5Field;
        
        private ValidConsmName_Type validConsmNameField;
        
        private ValidConsmProd_Type validConsmProdField;
        
        private FaultVer_6_CType ver_6Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Once any member uses Order, XmlSerializer requires every serialized member of the class
        /// to set one, so a new property needs its own Order at the position where its element must
        /// appear, and the values must not repeat.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FaultJxVer_Type JxVer {
            get {
                return this.jxVerField;
            }
            set {
                this.jxVerField = value;
                this.RaisePropertyChanged("JxVer");
            }
        }
        
        /// <summary>
        /// With no ElementName given, the property name is the element name, so renaming a property
        /// changes the XML it writes and the element it matches on read.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public FaultAuditUsrId_Type AuditUsrId {
            get {
                return this.auditUsrIdField;
            }
            set {
                this.auditUsrIdField = value;
                this.RaisePropertyChanged("AuditUsrId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public FaultAuditWsId_Type AuditWsId {
            get {
                return this.auditWsIdField;
            }
            set {
                this.auditWsIdField = value;
                this.RaisePropertyChanged("AuditWsId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public FaultAuthenUsrId_Type AuthenUsrId {
            get {
                return this.authenUsrIdField;
            }
            set {
                this.authenUsrIdField = value;
                this.RaisePropertyChanged("AuthenUsrId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public FaultConsumerName_Type ConsumerName {
            get {
                return this.consumerNameField;
            }
            set {
                this.consumerNameField = value;
                this.RaisePropertyChanged("ConsumerName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public FaultConsumerProd_Type ConsumerProd {
            get {
                return this.consumerProdField;
            }
            set {
                this.consumerProdField = value;
                this.RaisePropertyChanged("ConsumerProd");
            }
        }
        
        /// <summary>
        /// Ver_1 is a complex element at Order 6, between ConsumerProd and jXLogTrackingId; Ver_2
        /// through Ver_6 follow the same pattern, each closing a run of value elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public FaultVer_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        /// <summary>
        /// The property name doubles as the element name, so its lowercase first letter must stay
        /// unless an ElementName of jXLogTrackingId is added to the attribute.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public FaultjXLogTrackingId_Type jXLogTrackingId {
            get {
                return this.jXLogTrackingIdField;
            }
            set {
                this.jXLogTrackingIdField = value;
                this.RaisePropertyChanged("jXLogTrackingId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public FaultVer_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
                this.RaisePropertyChanged("Ver_2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public InstRtId_Type InstRtId {
            get {
                return this.instRtIdField;
            }
            set {
                this.instRtIdField = value;
                this.RaisePropertyChanged("InstRtId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public InstEnv_Type InstEnv {
            get {
                return this.instEnvField;
            }
            set {
                this.instEnvField = value;
                this.RaisePropertyChanged("InstEnv");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public FaultVer_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
                this.RaisePropertyChanged("Ver_3");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public BusCorrelId_Type BusCorrelId {
            get {
                return this.busCorrelIdField;
            }
            set {
                this.busCorrelIdField = value;
                this.RaisePropertyChanged("BusCorrelId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public FaultVer_4_CType Ver_4 {
            get {
                return this.ver_4Field;
            }
            set {
                this.ver_4Field = value;
                this.RaisePropertyChanged("Ver_4");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public WorkflowCorrelId_Type WorkflowCorrelId {
            get {
                return this.workflowCorrelIdField;
            }
            set {
                this.workflowCorrelIdField = value;
                this.RaisePropertyChanged("WorkflowCorrelId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public FaultVer_5_CType Ver_5 {
            get {
                return this.ver_5Field;
            }
            set {
                this.ver_5Field = value;
                this.RaisePropertyChanged("Ver_5");
            }
        }
        
        /// <summary>
        /// ValidConsmName and ValidConsmProd follow Ver_5 at Orders 16 and 17, apart from
        /// ConsumerName and ConsumerProd at 4 and 5, so each pair is written at its own place in
        /// the element sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public ValidConsmName_Type ValidConsmName {
            get {
                return this.validConsmNameField;
            }
            set {
                this.validConsmNameField = value;
                this.RaisePropertyChanged("ValidConsmName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public ValidConsmProd_Type ValidConsmProd {
            get {
                return this.validConsmProdField;
            }
            set {
                this.validConsmProdField = value;
                this.RaisePropertyChanged("ValidConsmProd");
            }
        }
        
        /// <summary>
        /// Ver_6 at Order 18 is the last named element; a new named element belongs before Any,
        /// whose Order 19 keeps it last.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public FaultVer_6_CType Ver_6 {
            get {
                return this.ver_6Field;
            }
            set {
                this.ver_6Field = value;
                this.RaisePropertyChanged("Ver_6");
            }
        }
        
        /// <summary>
        /// On read, child elements in the TPG/2008 namespace that match no named property are
        /// collected here instead of being dropped, and on output they are written after Ver_6;
        /// elements from other namespaces are not captured by this member.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=19)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Each setter calls this only after storing the new value, so handlers that read the
        /// property see it. The delegate is copied to a local first so the null check and the call
        /// use the same handler list.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
