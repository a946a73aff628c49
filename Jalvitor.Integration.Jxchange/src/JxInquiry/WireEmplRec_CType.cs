/*
 * Models one record element for XmlSerializer that combines nine single-valued typed elements,
 * four arrays, a Custom element, a Ver_1 element and an open collection of extra elements. Order
 * values 0 through 15 fix the sequence in which children are written. Each of the four arrays
 * serializes as a wrapper element holding repeated items. No member checks its input; each
 * property only stores and returns its backing field.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireEmplRec_CType
    {
        
        private EmplId_Type emplIdField;
        
        private PersonName_CType emplNameField;
        
        private EmplTitle_Type emplTitleField;
        
        private WireActAlwType_Type wireActAlwTypeField;
        
        private WireOutgoingLmtAmt_Type wireOutgoingLmtAmtField;
        
        private WireOutgoingDlyLmtAmt_Type wireOutgoingDlyLmtAmtField;
        
        private WireDlyAmt_Type wireDlyAmtField;
        
        private WireDualCtrlReqType_Type wireDualCtrlReqTypeField;
        
        private WireDualCtrlAmt_Type wireDualCtrlAmtField;
        
        private WireAlwActRec_CType[] wireAlwActArrayField;
        
        private PhoneInfo_CType[] emplPhoneArrayField;
        
        private EmailInfo_CType[] emplEmailArrayField;
        
        private RmkInfo_CType[] rmkArrayField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// None of the elements sets IsNullable, so XmlSerializer leaves out any property that is
        /// null instead of writing a nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public EmplId_Type EmplId
        {
            get
            {
                return this.emplIdField;
            }
            set
            {
                this.emplIdField = value;
            }
        }
        
        /// <summary>
        /// The property name, not the PersonName_CType type name, becomes the element name, so this
        /// is written as EmplName.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public PersonName_CType EmplName
        {
            get
            {
                return this.emplNameField;
            }
            set
            {
                this.emplNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public EmplTitle_Type EmplTitle
        {
            get
            {
                return this.emplTitleField;
            }
            set
            {
                this.emplTitleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public WireActAlwType_Type WireActAlwType
        {
            get
            {
                return this.wireActAlwTypeField;
            }
            set
            {
                this.wireActAlwTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public WireOutgoingLmtAmt_Type WireOutgoingLmtAmt
        {
            get
            {
                return this.wireOutgoingLmtAmtField;
            }
            set
            {
                this.wireOutgoingLmtAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public WireOutgoingDlyLmtAmt_Type WireOutgoingDlyLmtAmt
        {
            get
            {
                return this.wireOutgoingDlyLmtAmtField;
            }
            set
            {
                this.wireOutgoingDlyLmtAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public WireDlyAmt_Type WireDlyAmt
        {
            get
            {
                return this.wireDlyAmtField;
            }
            set
            {
                this.wireDlyAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public WireDualCtrlReqType_Type WireDualCtrlReqType
        {
            get
            {
                return this.wireDualCtrlReqTypeField;
            }
            set
            {
                this.wireDualCtrlReqTypeField = value;
            }
        }
        
        /// <summary>
        /// WireDualCtrlAmt_Type wraps a decimal, so once this object is present its text is always
        /// written, as 0 when the value was never set. Leaving the property null drops the whole
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public WireDualCtrlAmt_Type WireDualCtrlAmt
        {
            get
            {
                return this.wireDualCtrlAmtField;
            }
            set
            {
                this.wireDualCtrlAmtField = value;
            }
        }
        
        /// <summary>
        /// This is written as a WireAlwActArray wrapper containing one WireAlwActRec element per
        /// entry. A null array writes no wrapper, while an empty array writes an empty wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=9)]
        [System.Xml.Serialization.XmlArrayItemAttribute("WireAlwActRec")]
        public WireAlwActRec_CType[] WireAlwActArray
        {
            get
            {
                return this.wireAlwActArrayField;
            }
            set
            {
                this.wireAlwActArrayField = value;
            }
        }
        
        /// <summary>
        /// Each PhoneInfo_CType entry is written as a PhoneInfo item inside the EmplPhoneArray
        /// wrapper. Child elements of the wrapper with any other name are not read into the array.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=10)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PhoneInfo")]
        public PhoneInfo_CType[] EmplPhoneArray
        {
            get
            {
                return this.emplPhoneArrayField;
            }
            set
            {
                this.emplPhoneArrayField = value;
            }
        }
        
        /// <summary>
        /// This uses the same wrapper-and-item layout with EmailInfo items, each an EmailInfo_CType
        /// with its own nullable EmailAddr and EmailType elements.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=11)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EmailInfo")]
        public EmailInfo_CType[] EmplEmailArray
        {
            get
            {
                return this.emplEmailArrayField;
            }
            set
            {
                this.emplEmailArrayField = value;
            }
        }
        
        /// <summary>
        /// RmkArray follows the same layout and holds RmkInfo items. Because the four arrays sit at
        /// Order 9 through 12, they are written in that fixed order between WireDualCtrlAmt and
        /// Custom.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=12)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RmkInfo")]
        public RmkInfo_CType[] RmkArray
        {
            get
            {
                return this.rmkArrayField;
            }
            set
            {
                this.rmkArrayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public Custom_CType Custom
        {
            get
            {
                return this.customField;
            }
            set
            {
                this.customField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public Ver_1_CType Ver_1
        {
            get
            {
                return this.ver_1Field;
            }
            set
            {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// This comes last, at Order 15. On reading, it collects elements in the declared namespace
        /// that match none of the named members, so they can be written back out.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=15)]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return this.anyField;
            }
            set
            {
                this.anyField = value;
            }
        }
    }
}
