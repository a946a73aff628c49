/*
 * Groups several child value elements into one XML record, bound by XmlSerializer in a fixed
 * element sequence under the declared namespace. The Order values fix that sequence, ending with
 * Custom and Ver_1. After these, an Any array collects further elements in the same namespace, so
 * they survive a read-write round trip. Each setter replaces the stored child reference and raises
 * PropertyChanged for this record alone.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    using System.Xml.Serialization;
    using System.ComponentModel;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class RptChapInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Every child starts null and XmlSerializer skips null element members, so a fresh
        /// instance serializes as an empty record element.
        /// </summary>
        private RptChapExst_Type rptChapExstField;

        private RptChapType_Type rptChapTypeField;

        private IRSExmpCode_Type iRSExmpCodeField;

        private IRSExmpDesc_Type iRSExmpDescField;

        private IRSRecipCode_Type iRSRecipCodeField;

        private IRSRecipDesc_Type iRSRecipDescField;

        /// <summary>
        /// XmlSerializer requires an Order on every element member once any member has one. A
        /// member added here needs an Order too, or serialization setup throws
        /// InvalidOperationException.
        /// </summary>
        private Custom_CType customField;

        private Ver_1_CType ver_1Field;

        /// <summary>
        /// Receives, on deserialization, elements in the record's namespace that match none of the
        /// named members, and writes them back after Ver_1 on serialization.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RptChapExst_Type RptChapExst
        {
            get {
                return this.rptChapExstField;
            }
            set {
                // Only replacing the child raises this event. Later edits inside the child raise
                // only the child's own PropertyChanged, because this class never subscribes to it.
                this.rptChapExstField = value;
                this.RaisePropertyChanged("RptChapExst");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RptChapType_Type RptChapType
        {
            get {
                return this.rptChapTypeField;
            }
            set {
                this.rptChapTypeField = value;
                this.RaisePropertyChanged("RptChapType");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public IRSExmpCode_Type IRSExmpCode
        {
            get {
                return this.iRSExmpCodeField;
            }
            set {
                this.iRSExmpCodeField = value;
                this.RaisePropertyChanged("IRSExmpCode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public IRSExmpDesc_Type IRSExmpDesc
        {
            get {
                return this.iRSExmpDescField;
            }
            set {
                this.iRSExmpDescField = value;
                this.RaisePropertyChanged("IRSExmpDesc");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public IRSRecipCode_Type IRSRecipCode
        {
            get {
                return this.iRSRecipCodeField;
            }
            set {
                this.iRSRecipCodeField = value;
                this.RaisePropertyChanged("IRSRecipCode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public IRSRecipDesc_Type IRSRecipDesc
        {
            get {
                return this.iRSRecipDescField;
            }
            set {
                this.iRSRecipDescField = value;
                this.RaisePropertyChanged("IRSRecipDesc");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Custom_CType Custom
        {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
                this.RaisePropertyChanged("Custom");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Ver_1_CType Ver_1
        {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=8, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any
        {
            get {
                return this.anyField;
            }
            set {
                // The array reference is kept as given, so changing its elements in place raises
                // no event; only assigning a new array does.
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            // The local copy of the delegate stops a handler removed on another thread from
            // causing a NullReferenceException between the check and the call.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
