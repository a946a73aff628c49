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
        private Custom_CType cRMProspSrchCustomField;
        private Ver_1_CType ver_1Field;
        private XmlElement[] anyField;
        private string rstrField;
        private PropertyChangedEventHandler propertyChangedField;

        /// <summary>
        /// Order 0 places the prospect identifier first in the record.
        /// </summary>
        [XmlElement(Order=0)]
        public CRMProspId_Type CRMProspId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        
        /// <summary>
        /// Only CustType here may be written as nil; other unset elements are simply omitted.
        /// </summary>
        [XmlElement(IsNullable=true, Order=1)]
        public CustType_Type CustType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        
        [XmlElement(Order=2)]
        public TaxId_Type TaxId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        
        [XmlElement(Order=3)]
        public PersonName_CType PersonName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        
        [XmlElement(Order=4)]
        public Addr_CType Addr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        
        /// <summary>
        /// Phones are nested under a PhoneArray element, one PhoneInfo child each.
        /// </summary>
        [XmlArray(Order=5)]
        [XmlArrayItem("PhoneInfo")]
        public PhoneInfo_CType[] PhoneArray
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        
        [XmlElement(Order=6)]
        public Custom_CType CRMProspSrchCustom
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        
        [XmlElement(Order=7)]
        public Ver_1_CType Ver_1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        
        /// <summary>
        /// Order 8 keeps unknown extension elements after all known members.
        /// </summary>
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        public XmlElement[] Any
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        
        /// <summary>
        /// Attributes take no Order; they are written on the record element itself.
        /// </summary>
        [XmlAttribute]
        public string Rstr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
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
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CRMProspSrchRec_CType()
        {
        }
    }
}
