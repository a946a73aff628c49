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
        private CustType_Type custTypeField;
        private TaxId_Type taxIdField;
        private PersonName_CType personNameField;
        private Addr_CType addrField;
        /// <summary>
        /// Birth date sits between address and employer name in the element sequence.
        /// </summary>
        private BirthDt_Type birthDtField;
        private EmplName_Type emplNameField;
        private CRMOffRec_CType[] cRMOffArrayField;
        private PhoneInfo_CType[] phoneArrayField;
        private EmailInfo_CType[] emailArrayField;
        private Custom_CType customField;
        private Ver_1_CType ver_1Field;
        private XmlElement[] anyField;
        private PropertyChangedEventHandler propertyChangedField;

        [XmlElement(Order=0)]
        public CustType_Type CustType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        
        [XmlElement(Order=1)]
        public TaxId_Type TaxId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        
        [XmlElement(Order=2)]
        public PersonName_CType PersonName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        
        [XmlElement(Order=3)]
        public Addr_CType Addr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        
        [XmlElement(Order=4)]
        public BirthDt_Type BirthDt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        
        [XmlElement(Order=5)]
        public EmplName_Type EmplName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        
        /// <summary>
        /// Officer entries sit under CRMOffArray; null items are not allowed.
        /// </summary>
        [XmlArray(Order=6)]
        [XmlArrayItem("CRMOffRec", IsNullable=false)]
        public CRMOffRec_CType[] CRMOffArray
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        
        /// <summary>
        /// Phones nest under PhoneArray, one PhoneInfo child each.
        /// </summary>
        [XmlArray(Order=7)]
        [XmlArrayItem("PhoneInfo")]
        public PhoneInfo_CType[] PhoneArray
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        
        /// <summary>
        /// Emails nest under EmailArray, one EmailInfo child each.
        /// </summary>
        [XmlArray(Order=8)]
        [XmlArrayItem("EmailInfo")]
        public EmailInfo_CType[] EmailArray
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        
        [XmlElement(Order=9)]
        public Custom_CType Custom
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        
        [XmlElement(Order=10)]
        public Ver_1_CType Ver_1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        
        /// <summary>
        /// Order 11 keeps unknown extension elements after every known member.
        /// </summary>
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order=11)]
        public XmlElement[] Any
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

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
        public CRMProspInfoRec_CType()
        {
        }
    }
}
