/*
 * Models one prospect entry in a search result for XmlSerializer. It holds the identifier,
 * customer type, tax id, name, address, phones, custom data under the element name
 * CRMProspSrchCustom, Ver_1, extension elements and an Rstr attribute on the record element.
 * Compared with CRMProspInfoRec_CType it puts the identifier first and carries no birth date,
 * employer, officer or email members. Each setter stores the value and then raises PropertyChanged
 * with the property's own name through RaisePropertyChanged. Nested objects are held by reference,
 * so only reassigning a member, not editing inside it, notifies listeners on this record.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    /// <summary>
    /// One prospect hit in a search result; explicit Order values fix the element sequence, and
    /// once one member uses Order every serialized element member must have one.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRMProspSrchRec_CType
    : object, INotifyPropertyChanged
    {
        private CRMProspId_Type cRMProspIdField;
        private CustType_Type custTypeField;
        private TaxId_Type taxIdField;
        private PersonName_CType personNameField;
        private Addr_CType addrField;
        private PhoneInfo_CType[] phoneArrayField;
        /// <summary>
        /// The type is Custom_CType as elsewhere, but the element name comes from the property,
        /// CRMProspSrchCustom, so an element named Custom would not bind here.
        /// </summary>
        private Custom_CType cRMProspSrchCustomField;
        private Ver_1_CType ver_1Field;
        private XmlElement[] anyField;
        /// <summary>
        /// Rstr is the only attribute on this record; unlike the leaf types, there is no JHANull.
        /// </summary>
        private string rstrField;
        private PropertyChangedEventHandler propertyChangedField;

        /// <summary>
        /// Order 0 places the prospect identifier first in the record.
        /// </summary>
        [XmlElement(Order=0)]
        public CRMProspId_Type CRMProspId
        {
            get
            {
                return this.cRMProspIdField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.cRMProspIdField = value;
                this.RaisePropertyChanged("CRMProspId");
            }
        }
        
        /// <summary>
        /// Only CustType here may be written as nil; other unset elements are simply omitted.
        /// </summary>
        [XmlElement(IsNullable=true, Order=1)]
        public CustType_Type CustType
        {
            get
            {
                return this.custTypeField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Setting null here is written as a CustType element carrying xsi:nil, and reading
                // such an element sets the field back to null.
                this.custTypeField = value;
                this.RaisePropertyChanged("CustType");
            }
        }
        
        [XmlElement(Order=2)]
        public TaxId_Type TaxId
        {
            get
            {
                return this.taxIdField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.taxIdField = value;
                this.RaisePropertyChanged("TaxId");
            }
        }
        
        [XmlElement(Order=3)]
        public PersonName_CType PersonName
        {
            get
            {
                return this.personNameField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.personNameField = value;
                this.RaisePropertyChanged("PersonName");
            }
        }
        
        [XmlElement(Order=4)]
        public Addr_CType Addr
        {
            get
            {
                return this.addrField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.addrField = value;
                this.RaisePropertyChanged("Addr");
            }
        }
        
        /// <summary>
        /// Phones are nested under a PhoneArray element, one PhoneInfo child each.
        /// </summary>
        [XmlArray(Order=5)]
        [XmlArrayItem("PhoneInfo")]
        public PhoneInfo_CType[] PhoneArray
        {
            get
            {
                return this.phoneArrayField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // A null array omits the PhoneArray wrapper, while an empty array writes the
                // wrapper with no PhoneInfo children.
                this.phoneArrayField = value;
                this.RaisePropertyChanged("PhoneArray");
            }
        }
        
        [XmlElement(Order=6)]
        public Custom_CType CRMProspSrchCustom
        {
            get
            {
                return this.cRMProspSrchCustomField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The event name is "CRMProspSrchCustom", not "Custom", so listeners shared with
                // the other record types must match on this name.
                this.cRMProspSrchCustomField = value;
                this.RaisePropertyChanged("CRMProspSrchCustom");
            }
        }
        
        [XmlElement(Order=7)]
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
        /// Order 8 keeps unknown extension elements after all known members.
        /// </summary>
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        public XmlElement[] Any
        {
            get
            {
                return this.anyField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Extensions read into this array are written again after Ver_1, so a
                // read-then-write round trip keeps them.
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        /// <summary>
        /// Attributes take no Order; they are written on the record element itself.
        /// </summary>
        [XmlAttribute]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // A null Rstr leaves the attribute off the record element entirely.
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <summary>
        /// Change notification for bound views; handlers live in propertyChangedField.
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
            // Working from a local copy means the delegate checked for null is the same one that
            // is invoked.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// A new record is not empty on the wire: because CustType is nullable, its null default is
        /// still written as a nil CustType element, while the other null members are left out.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CRMProspSrchRec_CType()
        {
        }
    }
}
