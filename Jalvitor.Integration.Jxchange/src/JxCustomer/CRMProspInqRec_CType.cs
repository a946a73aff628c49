/*
 * Models the result of a prospect inquiry as an XML record of four known elements plus extensions:
 * the full CRMProspInfoRec_CType detail, the CRMProspId_Type identifier, custom data and Ver_1.
 * The detail record is held by reference, so edits inside it raise that object's PropertyChanged
 * rather than this one's. A listener here sees only the replacement of a whole member. Every
 * setter stores the value first and then raises the event with the property's own name.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    /// <summary>
    /// Inquiry result: prospect details, then identifier, custom data and version, in that fixed
    /// Order.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRMProspInqRec_CType
    : object, INotifyPropertyChanged
    {
        private CRMProspInfoRec_CType cRMProspInfoRecField;
        /// <summary>
        /// CRMProspInfoRec_CType has no CRMProspId member, so in this record the identifier is
        /// carried only here.
        /// </summary>
        private CRMProspId_Type cRMProspIdField;
        /// <summary>
        /// Custom appears both here and inside the nested detail record. They are separate objects,
        /// written as separate Custom elements at different depths.
        /// </summary>
        private Custom_CType customField;
        private Ver_1_CType ver_1Field;
        private XmlElement[] anyField;
        private PropertyChangedEventHandler propertyChangedField;

        /// <summary>
        /// Nested detail record; it comes before the identifier in the element sequence.
        /// </summary>
        [XmlElement(Order=0)]
        public CRMProspInfoRec_CType CRMProspInfoRec
        {
            get
            {
                return this.cRMProspInfoRecField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.cRMProspInfoRecField = value;
                this.RaisePropertyChanged("CRMProspInfoRec");
            }
        }
        
        [XmlElement(Order=1)]
        public CRMProspId_Type CRMProspId
        {
            get
            {
                return this.cRMProspIdField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Replacing the identifier object raises "CRMProspId"; changing Value on the
                // existing identifier notifies only that identifier's own listeners.
                this.cRMProspIdField = value;
                this.RaisePropertyChanged("CRMProspId");
            }
        }
        
        [XmlElement(Order=2)]
        public Custom_CType Custom
        {
            get
            {
                return this.customField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.customField = value;
                this.RaisePropertyChanged("Custom");
            }
        }
        
        [XmlElement(Order=3)]
        public Ver_1_CType Ver_1
        {
            get
            {
                return this.ver_1Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        /// <summary>
        /// Order 4 places extension elements last.
        /// </summary>
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        public XmlElement[] Any
        {
            get
            {
                return this.anyField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // A null array writes no extensions; on read, only elements in the declared
                // namespace that no named member claims land here.
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }

        /// <summary>
        /// Handlers are stored in propertyChangedField for change notification.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                this.propertyChangedField += value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                this.propertyChangedField -= value;
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            // The handler list is read once into a local, so the check and the call see the same
            // delegate.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Starts with all five members null; a record built this way and serialized holds no child
        /// elements until members are set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CRMProspInqRec_CType()
        {
        }
    }
}
