/*
 * Holds one international ACH addenda record for XmlSerializer: thirteen properties map to child
 * elements in the TPG namespace, written in Order 0 to 12, and each is backed by a private field.
 * Every setter stores the value and then calls RaisePropertyChanged with the property's name,
 * which invokes PropertyChanged if anything has subscribed. Setters neither validate nor compare
 * values, so null or repeated assignments are stored and announced as given. Instances appear as
 * ACHIntlAddendaInfoRec children of the ACHIntlAddendaArray wrapper in ACHIntlInfoRec_CType.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    /// <summary>
    /// Addenda record whose children are written in the fixed sequence set by the Order values;
    /// once one member uses Order, every serialized member must have one, or XmlSerializer throws.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHIntlAddendaInfoRec_CType : INotifyPropertyChanged
    {
        
        /// <summary>
        /// Every backing field starts null. A freshly constructed record therefore writes each
        /// nullable element as xsi:nil and leaves out Ver_1 and Any.
        /// </summary>
        private ACHIntlAddendaType_Type aCHIntlAddendaTypeField;
        
        private ACHCompName_Type aCHCompNameField;
        
        private StreetAddr1_Type streetAddr1Field;
        
        private City_Type cityField;
        
        private StateProv_Type stateProvField;
        
        private Cntry_Type cntryField;
        
        private PostalCode_Type postalCodeField;
        
        private FinInstName_Type finInstNameField;
        
        private FinInstQualId_Type finInstQualIdField;
        
        private InstRtId_Type instRtldField;
        
        private CntryType_Type cntryTypeField;
        
        private Ver_1_CType ver_1Field;

        /// <summary>
        /// Deserialization fills this with elements that no named property matches. A null array
        /// writes no extra elements. The setter keeps the array reference it is given, so later
        /// changes to the array's contents raise no notification.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Raised synchronously inside each setter after the field is updated, so a handler that
        /// reads the property sees the new value.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// IsNullable makes a null value appear as an element marked xsi:nil rather than being left
        /// out.
        /// </summary>
        [XmlElement(IsNullable=true, Order=0)]
        public ACHIntlAddendaType_Type ACHIntlAddendaType
        {
            get
            {
                return this.aCHIntlAddendaTypeField;
            }
            // NoInlining keeps each setter a separate call at run time. The same attribute is on
            // every setter here and on RaisePropertyChanged, and it has no effect on the XML that
            // is produced.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.aCHIntlAddendaTypeField = value;
                // Notification fires on every set, including when the same reference or null is
                // assigned again.
                this.RaisePropertyChanged("ACHIntlAddendaType");
            }
        }
        
        /// <summary>
        /// Order 1 places this immediately after the addenda type element.
        /// </summary>
        [XmlElement(IsNullable=true, Order=1)]
        public ACHCompName_Type ACHCompName
        {
            get
            {
                return this.aCHCompNameField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.aCHCompNameField = value;
                this.RaisePropertyChanged("ACHCompName");
            }
        }
        
        /// <summary>
        /// The address elements run from Order 2 to Order 6 and must keep this sequence.
        /// </summary>
        [XmlElement(IsNullable=true, Order=2)]
        public StreetAddr1_Type StreetAddr1
        {
            get
            {
                return this.streetAddr1Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.streetAddr1Field = value;
                this.RaisePropertyChanged("StreetAddr1");
            }
        }
        
        /// <summary>
        /// City is at Order 3, between the street and the state or province. Swapping Order values
        /// reorders the emitted elements.
        /// </summary>
        [XmlElement(IsNullable=true, Order=3)]
        public City_Type City
        {
            get
            {
                return this.cityField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.cityField = value;
                this.RaisePropertyChanged("City");
            }
        }
        
        [XmlElement(IsNullable=true, Order=4)]
        public StateProv_Type StateProv
        {
            get
            {
                return this.stateProvField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.stateProvField = value;
                this.RaisePropertyChanged("StateProv");
            }
        }
        
        [XmlElement(IsNullable=true, Order=5)]
        public Cntry_Type Cntry
        {
            get
            {
                return this.cntryField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.cntryField = value;
                this.RaisePropertyChanged("Cntry");
            }
        }
        
        [XmlElement(IsNullable=true, Order=6)]
        public PostalCode_Type PostalCode
        {
            get
            {
                return this.postalCodeField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.postalCodeField = value;
                this.RaisePropertyChanged("PostalCode");
            }
        }
        
        /// <summary>
        /// The institution elements follow the address elements, from Order 7 to Order 9.
        /// </summary>
        [XmlElement(IsNullable=true, Order=7)]
        public FinInstName_Type FinInstName
        {
            get
            {
                return this.finInstNameField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.finInstNameField = value;
                this.RaisePropertyChanged("FinInstName");
            }
        }
        
        [XmlElement(IsNullable=true, Order=8)]
        public FinInstQualId_Type FinInstQualId
        {
            get
            {
                return this.finInstQualIdField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.finInstQualIdField = value;
                this.RaisePropertyChanged("FinInstQualId");
            }
        }
        
        /// <summary>
        /// The member name must stay as spelled, because it sets the XML element name.
        /// </summary>
        [XmlElement(IsNullable=true, Order=9)]
        public InstRtId_Type InstRtld
        {
            get
            {
                return this.instRtldField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.instRtldField = value;
                this.RaisePropertyChanged("InstRtld");
            }
        }
        
        /// <summary>
        /// CntryType, at Order 10, is the last nullable element; it follows the institution
        /// elements and precedes Ver_1.
        /// </summary>
        [XmlElement(IsNullable=true, Order=10)]
        public CntryType_Type CntryType
        {
            get
            {
                return this.cntryTypeField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.cntryTypeField = value;
                this.RaisePropertyChanged("CntryType");
            }
        }
        
        /// <summary>
        /// Without IsNullable, a null value leaves this element out entirely instead of writing
        /// xsi:nil.
        /// </summary>
        [XmlElement(Order=11)]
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
        /// Collects any further elements from the same namespace that no member above matches, so
        /// newer elements can round-trip; it must stay last, at Order 12.
        /// </summary>
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 12)]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return this.anyField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }

        /// <summary>
        /// The method is protected in a sealed class, so only this class's setters can call it. The
        /// string passed must match the property name, or listeners that filter by name miss the
        /// change.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            // The local copy fixes one invocation list for both the test and the call. A handler
            // added after this read is not called for this change.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // A new PropertyChangedEventArgs is created for each raise. Handlers run in
                // subscription order. An exception from one handler skips the rest and propagates
                // out of the setter, after the field already holds the new value.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
