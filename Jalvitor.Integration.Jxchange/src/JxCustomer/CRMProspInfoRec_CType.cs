/*
 * Models the full prospect detail record that XmlSerializer reads and writes as a fixed sequence
 * of child elements. It holds single-valued members, three wrapped arrays for officers, phones and
 * emails, custom data, Ver_1 and a catch-all for extension elements. Each setter stores its field
 * and calls RaisePropertyChanged with the property name, which invokes the handlers kept by the
 * PropertyChanged accessors. Nested objects are held by reference, so changes made inside them do
 * not raise this object's event; only replacing a member does. CRMProspInqRec_CType carries one
 * instance of this record as its first element.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    /// <summary>
    /// Full prospect detail record; Order 0 to 11 fixes element sequence, and a new member needs
    /// its own Order to serialize.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRMProspInfoRec_CType
    : object, INotifyPropertyChanged
    {
        /// <summary>
        /// Every member field starts null. A null element member is omitted on write, and a missing
        /// element leaves its field null on read.
        /// </summary>
        private CustType_Type custTypeField;
        private TaxId_Type taxIdField;
        private PersonName_CType personNameField;
        private Addr_CType addrField;
        /// <summary>
        /// Birth date sits between address and employer name in the element sequence.
        /// </summary>
        private BirthDt_Type birthDtField;
        private EmplName_Type emplNameField;
        /// <summary>
        /// Arrays are replaced whole: editing an item of the current array raises no
        /// PropertyChanged, and only assigning a new array does.
        /// </summary>
        private CRMOffRec_CType[] cRMOffArrayField;
        private PhoneInfo_CType[] phoneArrayField;
        private EmailInfo_CType[] emailArrayField;
        private Custom_CType customField;
        private Ver_1_CType ver_1Field;
        /// <summary>
        /// On read this is filled with elements in the declared namespace that match no named
        /// member; elements from other namespaces are not captured here.
        /// </summary>
        private XmlElement[] anyField;
        private PropertyChangedEventHandler propertyChangedField;

        /// <summary>
        /// No element name is given, so the property name CustType is used as the element name.
        /// </summary>
        [XmlElement(Order=0)]
        public CustType_Type CustType
        {
            get
            {
                return this.custTypeField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.custTypeField = value;
                this.RaisePropertyChanged("CustType");
            }
        }
        
        [XmlElement(Order=1)]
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
        
        [XmlElement(Order=2)]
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
        
        [XmlElement(Order=3)]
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
        
        [XmlElement(Order=4)]
        public BirthDt_Type BirthDt
        {
            get
            {
                return this.birthDtField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.birthDtField = value;
                this.RaisePropertyChanged("BirthDt");
            }
        }
        
        [XmlElement(Order=5)]
        public EmplName_Type EmplName
        {
            get
            {
                return this.emplNameField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.emplNameField = value;
                this.RaisePropertyChanged("EmplName");
            }
        }
        
        /// <summary>
        /// Officer entries sit under CRMOffArray; null items are not allowed.
        /// </summary>
        [XmlArray(Order=6)]
        [XmlArrayItem("CRMOffRec", IsNullable=false)]
        public CRMOffRec_CType[] CRMOffArray
        {
            get
            {
                return this.cRMOffArrayField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // A null array leaves the CRMOffArray wrapper out on write, while an empty array
                // writes an empty wrapper element.
                this.cRMOffArrayField = value;
                this.RaisePropertyChanged("CRMOffArray");
            }
        }
        
        /// <summary>
        /// Phones nest under PhoneArray, one PhoneInfo child each.
        /// </summary>
        [XmlArray(Order=7)]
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
                // Same wrapper rule as the officer array: null omits PhoneArray, and an empty
                // array writes it with no PhoneInfo children.
                this.phoneArrayField = value;
                this.RaisePropertyChanged("PhoneArray");
            }
        }
        
        /// <summary>
        /// Emails nest under EmailArray, one EmailInfo child each.
        /// </summary>
        [XmlArray(Order=8)]
        [XmlArrayItem("EmailInfo")]
        public EmailInfo_CType[] EmailArray
        {
            get
            {
                return this.emailArrayField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // An empty array writes an empty EmailArray element rather than omitting it; use
                // null to leave it out.
                this.emailArrayField = value;
                this.RaisePropertyChanged("EmailArray");
            }
        }
        
        [XmlElement(Order=9)]
        public Custom_CType Custom
        {
            get
            {
                return this.customField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // This Custom is a separate element from the Custom of an enclosing
                // CRMProspInqRec_CType, even though both use Custom_CType.
                this.customField = value;
                this.RaisePropertyChanged("Custom");
            }
        }
        
        [XmlElement(Order=10)]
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
        /// Order 11 keeps unknown extension elements after every known member.
        /// </summary>
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order=11)]
        public XmlElement[] Any
        {
            get
            {
                return this.anyField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Elements assigned or read here are written back at position 11, after Ver_1, so
                // a read-then-write round trip keeps extensions in the declared namespace.
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }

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
            // The local copy keeps the null check and the invocation on the same handler list.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Creates a record with every member null; callers set only the members they need before
        /// serializing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CRMProspInfoRec_CType()
        {
        }
    }
}
