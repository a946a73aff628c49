/*
 * Describes one record of RealEstatePropSrchResponse as a fixed sequence ordered 0 to 11. It
 * repeats the request's PersonName, AccountId, CustId, TaxId and PropCode types, then nests a
 * RealEstatePropRec_CType and adds the PropKey, PropDesc and CrossCollatLnDesc text elements.
 * Custom, Ver_1 and the trailing Any array follow.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RealEstatePropSrchRec_CType
    {
        private PersonName_CType personNameField;

        private AccountId_CType accountIdField;

        private CustId_Type custIdField;

        private TaxId_Type taxIdField;

        private RealEstatePropRec_CType realEstatePropRecField;

        private PropCode_Type propCodeField;

        private PropKey_Type propKeyField;

        private PropDesc_Type propDescField;

        private CrossCollatLnDesc_Type crossCollatLnDescField;

        private Custom_CType customRealEstatePropSrchRecField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// No member here sets IsNullable, so any null member is left out of the XML rather than
        /// written as xsi:nil, unlike most members of RealEstatePropRec_CType.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public PersonName_CType PersonName { set {} }
        
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public AccountId_CType AccountId { set {} }
        
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public CustId_Type CustId { set {} }
        
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public TaxId_Type TaxId { set {} }
        
        /// <summary>
        /// The nested property record element sits between TaxId and PropCode, and its own children
        /// follow the order of RealEstatePropRec_CType.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public RealEstatePropRec_CType RealEstatePropRec { set {} }
        
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public PropCode_Type PropCode { set {} }
        
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public PropKey_Type PropKey { set {} }
        
        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public PropDesc_Type PropDesc { set {} }
        
        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public CrossCollatLnDesc_Type CrossCollatLnDesc { set {} }
        
        /// <summary>
        /// This element is named CustomRealEstatePropSrchRec, not Custom, although it has the same
        /// Custom_CType type as the message-level Custom fields.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public Custom_CType CustomRealEstatePropSrchRec { set {} }
        
        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public Ver_1_CType Ver_1 { set {} }
        
        /// <summary>
        /// Any keeps the highest Order, so elements of the namespace that match no other member are
        /// collected after the known ones.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 11)]
        public System.Xml.XmlElement[] Any { set {} }
    }
}
