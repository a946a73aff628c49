/*
 * Defines XML-serializable data classes for a fault detail. HdrFault_MType wraps a FaultHdr_CType
 * header, an array of message records, a version block and extra elements, and small text-only
 * classes each hold a single string value. XmlSerializer maps each property to an element in the
 * sequence set by its Order attribute, and when reading it puts unmatched elements in the jxchange
 * namespace into the Any arrays. Every class implements INotifyPropertyChanged the same way: each
 * setter stores the value, then raises PropertyChanged with the property name, whether or not the
 * value changed. No validation is done and no state is shared between instances, so the objects
 * are plain containers filled by the serializer or by calling code.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    /// <summary>
    /// This is the fault detail carried with service errors. It holds a header, a list of message
    /// records, a version block and open content, in that order.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class HdrFault_MType : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field for FaultHdr. It starts null, so an object serialized before FaultHdr is
        /// assigned still writes a nil FaultHdr element rather than leaving it out.
        /// </summary>
        private FaultHdr_CType faultHdrField;

        /// <summary>
        /// Holds the array reference as given. The getter returns this same array, so a caller who
        /// edits its elements in place changes this object without any PropertyChanged
        /// notification; only assigning a new array raises one.
        /// </summary>
        private FaultMsgRec_CType[] faultRecInfoArrayField;

        private FaultVer_1_CType ver_1Field;

        /// <summary>
        /// On deserialization, receives elements in the jxchange namespace that match none of the
        /// named members. On serialization its elements are written after Ver_1, and a null array
        /// writes nothing.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// IsNullable means a null FaultHdr is written as an xsi:nil element, so the element is
        /// always present.
        /// </summary>
        [XmlElement(IsNullable = true, Order = 0)]
        public FaultHdr_CType FaultHdr
        {
            get
            {
                return this.faultHdrField;
            }
            set
            {
                this.faultHdrField = value;
                // The event is raised after the field is stored, so a handler that reads FaultHdr
                // sees the new value. It also fires when the same reference is assigned again.
                this.RaisePropertyChanged("FaultHdr");

            }
        }

        /// <summary>
        /// XmlArray writes a FaultRecInfoArray element with one FaultMsgRec child per entry. Null
        /// entries are skipped rather than written as nil, because the items are not nullable.
        /// </summary>
        [XmlArray(IsNullable = true, Order = 1)]
        [XmlArrayItem("FaultMsgRec", IsNullable = false)]
        public FaultMsgRec_CType[] FaultRecInfoArray
        {
            get
            {
                return this.faultRecInfoArrayField;
            }
            set
            {
                this.faultRecInfoArrayField = value;
                // A null array, as opposed to a null entry, is written as a nil FaultRecInfoArray
                // element because of IsNullable on XmlArray.
                this.RaisePropertyChanged("FaultRecInfoArray");

            }
        }

        /// <summary>
        /// Ver_1 has no IsNullable, so a null value leaves the element out completely.
        /// </summary>
        [XmlElement(Order = 2)]
        public FaultVer_1_CType Ver_1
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
        /// Any takes the last Order so the named elements are matched first.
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

        /// <summary>
        /// Listeners receive the literal name string passed by each setter. These strings match the
        /// property names exactly, so a renamed property needs its string changed too, or bound
        /// listeners stop updating.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // The delegate is copied to a local first, so a handler removed on another thread
            // between the null check and the call cannot cause a NullReferenceException.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers nothing happens. With subscribers, a new
            // PropertyChangedEventArgs is allocated on every raise.
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

        }
    }

    /// <summary>
    /// The fault header's named fields are interleaved with Ver_n blocks in one ordered sequence.
    /// New fields must keep that interleaving and unique Order values.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FaultHdr_CType : INotifyPropertyChanged
    {
        /// <summary>
        /// Every header field starts null. A null field whose XmlElement has no IsNullable is left
        /// out of the XML, so a header with nothing set serializes as an empty FaultHdr element.
        /// </summary>
        private FaultJxVer_Type jxVerField;

        private FaultAuditUsrId_Type auditUsrIdField;

        private FaultAuditWsId_Type auditWsIdField;

        private FaultAuthenUsrId_Type authenUsrIdField;

        private FaultConsumerName_Type consumerNameField;

        private FaultConsumerProd_Type consumerProdField;

        /// <summary>
        /// The Ver_n blocks sit at Orders 6, 8, 11, 13, 15 and 18, each after the fields of its
        /// group. Reordering them changes the expected XML sequence.
        /// </summary>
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
        /// Once any member of a class has an Order, XmlSerializer requires Order on every element
        /// member. A new property without one makes building the serializer fail with an
        /// inconsistent sequencing error.
        /// </summary>
        [XmlElement(Order = 0)]
        public FaultJxVer_Type JxVer
        {
            get
            {
                return this.jxVerField;
            }
            set
            {
                this.jxVerField = value;
                this.RaisePropertyChanged("JxVer");

            }
        }

        [XmlElement(Order = 1)]
        public FaultAuditUsrId_Type AuditUsrId
        {
            get
            {
                return this.auditUsrIdField;
            }
            set
            {
                this.auditUsrIdField = value;
                // Like every setter here, this raises the event even when the assigned value is
                // unchanged or null.
                this.RaisePropertyChanged("AuditUsrId");

            }
        }

        [XmlElement(Order = 2)]
        public FaultAuditWsId_Type AuditWsId
        {
            get
            {
                return this.auditWsIdField;
            }
            set
            {
                this.auditWsIdField = value;
                this.RaisePropertyChanged("AuditWsId");

            }
        }

        [XmlElement(Order = 3)]
        public FaultAuthenUsrId_Type AuthenUsrId
        {
            get
            {
                return this.authenUsrIdField;
            }
            set
            {
                this.authenUsrIdField = value;
                this.RaisePropertyChanged("AuthenUsrId");

            }
        }

        [XmlElement(Order = 4)]
        public FaultConsumerName_Type ConsumerName
        {
            get
            {
                return this.consumerNameField;
            }
            set
            {
                this.consumerNameField = value;
                this.RaisePropertyChanged("ConsumerName");

            }
        }
        /// <summary>
        /// ConsumerProd at Order 5 is the last field of the first group, before Ver_1 at 6.
        /// </summary>
        [XmlElement(Order = 5)]
        public FaultConsumerProd_Type ConsumerProd
        {
            get
            {
                return this.consumerProdField;
            }
            set
            {
                this.consumerProdField = value;
                this.RaisePropertyChanged("ConsumerProd");

            }
        }
        /// <summary>
        /// Ver_1 here uses the same FaultVer_1_CType as the Ver_1 of HdrFault_MType, but each sits
        /// at its own place in its own parent's sequence.
        /// </summary>
        [XmlElement(Order = 6)]
        public FaultVer_1_CType Ver_1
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
        /// The lowercase j in jXLogTrackingId is copied into the element name. XML names are
        /// case-sensitive, so this casing must be kept.
        /// </summary>
        [XmlElement(Order = 7)]
        public FaultjXLogTrackingId_Type jXLogTrackingId
        {
            get
            {
                return this.jXLogTrackingIdField;
            }
            set
            {
                this.jXLogTrackingIdField = value;
                this.RaisePropertyChanged("jXLogTrackingId");

            }
        }
        /// <summary>
        /// Ver_2 at Order 8 closes the group that holds only jXLogTrackingId at Order 7.
        /// </summary>
        [XmlElement(Order = 8)]
        public FaultVer_2_CType Ver_2
        {
            get
            {
                return this.ver_2Field;
            }
            set
            {
                this.ver_2Field = value;
                this.RaisePropertyChanged("Ver_2");

            }
        }
        /// <summary>
        /// InstRtId and InstEnv, at Orders 9 and 10, form the group that Ver_3 closes at Order 11.
        /// </summary>
        [XmlElement(Order = 9)]
        public InstRtId_Type InstRtId
        {
            get
            {
                return this.instRtIdField;
            }
            set
            {
                this.instRtIdField = value;
                this.RaisePropertyChanged("InstRtId");

            }
        }
        /// <summary>
        /// Example: a header with only JxVer and InstEnv set serializes as JxVer followed directly
        /// by InstEnv, because the null members at Orders 1 to 9 are left out.
        /// </summary>
        [XmlElement(Order = 10)]
        public InstEnv_Type InstEnv
        {
            get
            {
                return this.instEnvField;
            }
            set
            {
                this.instEnvField = value;
                this.RaisePropertyChanged("InstEnv");

            }
        }
        [XmlElement(Order = 11)]
        public FaultVer_3_CType Ver_3
        {
            get
            {
                return this.ver_3Field;
            }
            set
            {
                this.ver_3Field = value;
                this.RaisePropertyChanged("Ver_3");

            }
        }
        [XmlElement(Order = 12)]
        public BusCorrelId_Type BusCorrelId
        {
            get
            {
                return this.busCorrelIdField;
            }
            set
            {
                this.busCorrelIdField = value;
                this.RaisePropertyChanged("BusCorrelId");

            }
        }
        /// <summary>
        /// Ver_4 at Order 13 follows BusCorrelId at 12, which is the single field of its group.
        /// </summary>
        [XmlElement(Order = 13)]
        public FaultVer_4_CType Ver_4
        {
            get
            {
                return this.ver_4Field;
            }
            set
            {
                this.ver_4Field = value;
                this.RaisePropertyChanged("Ver_4");

            }
        }
        [XmlElement(Order = 14)]
        public WorkflowCorrelId_Type WorkflowCorrelId
        {
            get
            {
                return this.workflowCorrelIdField;
            }
            set
            {
                this.workflowCorrelIdField = value;
                this.RaisePropertyChanged("WorkflowCorrelId");

            }
        }
        /// <summary>
        /// Ver_5 at Order 15 follows WorkflowCorrelId at 14.
        /// </summary>
        [XmlElement(Order = 15)]
        public FaultVer_5_CType Ver_5
        {
            get
            {
                return this.ver_5Field;
            }
            set
            {
                this.ver_5Field = value;
                this.RaisePropertyChanged("Ver_5");

            }
        }
        [XmlElement(Order = 16)]
        public ValidConsmName_Type ValidConsmName
        {
            get
            {
                return this.validConsmNameField;
            }
            set
            {
                this.validConsmNameField = value;
                this.RaisePropertyChanged("ValidConsmName");

            }
        }
        /// <summary>
        /// ValidConsmName and ValidConsmProd, at Orders 16 and 17, are the last named fields before
        /// Ver_6.
        /// </summary>
        [XmlElement(Order = 17)]
        public ValidConsmProd_Type ValidConsmProd
        {
            get
            {
                return this.validConsmProdField;
            }
            set
            {
                this.validConsmProdField = value;
                this.RaisePropertyChanged("ValidConsmProd");

            }
        }
        /// <summary>
        /// Ver_6 at Order 18 is the last named member, so a new named field would need Order 19 and
        /// Any would move to 20.
        /// </summary>
        [XmlElement(Order = 18)]
        public FaultVer_6_CType Ver_6
        {
            get
            {
                return this.ver_6Field;
            }
            set
            {
                this.ver_6Field = value;
                this.RaisePropertyChanged("Ver_6");

            }
        }
        /// <summary>
        /// Any takes the highest Order (19) so it comes after Ver_6 and every named field.
        /// </summary>
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 19)]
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

        /// <summary>
        /// Each instance has its own event. Subscribing to HdrFault_MType does not report changes
        /// made inside its FaultHdr_CType, which raises its own events.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // The delegate is read once into a local, so the null check and the call use the same
            // delegate.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

        }
    }

    /// <summary>
    /// XmlText writes Value as the element's text content with no child element, for example
    /// &lt;JxVer&gt;text&lt;/JxVer&gt;. A null Value writes no text.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FaultJxVer_Type : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// The element name comes from the property that holds this type, not from the class.
        /// Inside FaultHdr_CType it is JxVer because of the XmlElement on that property.
        /// </summary>
        private string valueField;

        /// <summary>
        /// On deserialization the element's text is stored in Value with no length or format check
        /// in this class.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
                // The event name is "Value" for every text-only class, so listeners tell instances
                // apart by the sender argument.
                this.RaisePropertyChanged("Value");

            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Same copy-then-check raise as in the other classes. Only the instance that changed is
        /// passed as the sender.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

        }
    }

    /// <summary>
    /// This is a text-only element like FaultJxVer_Type; the whole payload is the Value text.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FaultErrLoc_Type : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Same layout as FaultJxVer_Type: one string with no constraint, so any value, including
        /// an empty string, is accepted and written.
        /// </summary>
        private string valueField;

        /// <summary>
        /// Because Value is mapped as text, this type adds no child elements. Its element holds
        /// only the string.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");

            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // The handler list is copied once, so handlers added during the raise are not called
            // this time.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

        }
    }

    /// <summary>
    /// This is a text-only element; Value is written as the element's text content.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FaultErrElemVal_Type : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Starts null. It holds whatever text the serializer read or the caller assigned,
        /// unchanged.
        /// </summary>
        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
                // Assigning the same string again still raises the event, since no equality check
                // is made.
                this.RaisePropertyChanged("Value");

            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

        }
    }

    /// <summary>
    /// This is a text-only element; Value becomes its text content.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FaultErrElem_Type : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Single backing string. The class carries no name, so its element name is taken from
        /// whichever property holds it.
        /// </summary>
        private string valueField;


        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
                // The name passed here must stay "Value" to match the property for binding
                // listeners.
                this.RaisePropertyChanged("Value");

            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

        }
    }

    /// <summary>
    /// This is a text-only element; Value is written as its text content.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FaultErrDesc_Type : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Holds the text content. Nothing here limits its length or characters beyond what XML
        /// itself can encode when written.
        /// </summary>
        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
                // The event is raised after the store, so a handler reading Value gets the new
                // text.
                this.RaisePropertyChanged("Value");

            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // Same local copy of the delegate as the other classes, so a concurrent unsubscribe
            // cannot null it between the check and the call.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

        }
    }
}
