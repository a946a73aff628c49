/*
 * Groups three decimal amount elements (RentAmt, SalesTaxDueAmt and LateChgDueAmt), further typed
 * child elements, a list of RmkInfo items and open extension content into one XML complex type.
 * Each property only reads and writes its private field, and the Order values fix the sequence in
 * which child elements are written and expected on reading. A property left null is omitted from
 * the output.
 */
namespace Jalvitor.Integration.Jxchange.JxTran
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SafeDepPmtInfo_CType
    {
        
        /// <summary>
        /// Every backing field starts null, so a new instance serializes as an element with no
        /// children until properties are set.
        /// </summary>
        private RentAmt_Type rentAmtField;
        
        private SalesTaxDueAmt_Type salesTaxDueAmtField;
        
        private LateChgDueAmt_Type lateChgDueAmtField;
        
        private TrnCodeCode_Type trnCodeCodeField;
        
        private NxtPayDt_Type nxtPayDtField;
        
        private RmkInfo_CType[] trnDescArrayField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Every serialized member here carries an Order; XmlSerializer rejects a type where only
        /// some members do, so any new property needs one too, and its number decides where it
        /// appears.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RentAmt_Type RentAmt
        {
            get
            {
                return this.rentAmtField;
            }
            set
            {
                this.rentAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SalesTaxDueAmt_Type SalesTaxDueAmt
        {
            get
            {
                return this.salesTaxDueAmtField;
            }
            set
            {
                this.salesTaxDueAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public LateChgDueAmt_Type LateChgDueAmt
        {
            get
            {
                return this.lateChgDueAmtField;
            }
            set
            {
                this.lateChgDueAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public TrnCodeCode_Type TrnCodeCode
        {
            get
            {
                return this.trnCodeCodeField;
            }
            set
            {
                this.trnCodeCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public NxtPayDt_Type NxtPayDt
        {
            get
            {
                return this.nxtPayDtField;
            }
            set
            {
                this.nxtPayDtField = value;
            }
        }
        
        /// <summary>
        /// Serialized as a TrnDescArray wrapper holding one RmkInfo child per entry; a null array
        /// omits the wrapper, while an empty array writes it with no children.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=5)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RmkInfo")]
        public RmkInfo_CType[] TrnDescArray
        {
            get
            {
                return this.trnDescArrayField;
            }
            set
            {
                this.trnDescArrayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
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
        /// On reading, child elements from the type's namespace that match no property above are
        /// collected here, and on writing they are emitted last, after Ver_1, so unrecognised
        /// content is carried through.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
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
