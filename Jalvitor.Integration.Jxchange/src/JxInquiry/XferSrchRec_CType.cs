/*
 * Groups one XferSrchRec entry. It holds the from and to account references, an XferKey, a full
 * XferRec_CType record, custom data, TrnCodeDesc and DrTrnCodeDesc, and CustIdFrom and CustIdTo.
 * Members are written strictly in Order 0 to 13, with Ver_1 to Ver_4 elements between groups and a
 * catch-all array last. No element here sets IsNullable, so any null member is omitted rather than
 * written as nil, unlike several members of XferRec_CType.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class XferSrchRec_CType
    {
        /// <summary>
        /// AcctIdFrom_CType and AcctIdTo_CType have the same layout but different child element
        /// names, FromAcctId and ToAcctId, so the two can't be swapped.
        /// </summary>
        private AcctIdFrom_CType acctIdFromField;

        private AcctIdTo_CType acctIdToField;

        private XferKey_Type xferKeyField;

        /// <summary>
        /// Nests the whole XferRec_CType sequence inside an XferRec element. Nil handling inside it
        /// follows that class's own rules, but a null XferRec here is simply omitted.
        /// </summary>
        private XferRec_CType xferRecField;

        /// <summary>
        /// The element name is CustomXferSrchRec, taken from the property name, not Custom.
        /// Renaming the property changes the XML.
        /// </summary>
        private Custom_CType customXferSrchRecField;

        private Ver_1_CType ver_1Field;

        /// <summary>
        /// Shares its type with DrTrnCodeDesc, and the two differ only in element name. This
        /// mirrors TrnCodeCode and DrTrnCodeCode in XferRec_CType.
        /// </summary>
        private TrnCodeDesc_Type trnCodeDescField;

        private Ver_2_CType ver_2Field;

        private TrnCodeDesc_Type drTrnCodeDescField;

        private Ver_3_CType ver_3Field;

        /// <summary>
        /// CustIdFrom and CustIdTo share CustId_Type and are matched only by element name. Both sit
        /// after Ver_3 and before Ver_4.
        /// </summary>
        private CustId_Type custIdFromField;

        private CustId_Type custIdToField;

        private Ver_4_CType ver_4Field;

        /// <summary>
        /// Last in the sequence (Order 13). On read it collects unmapped child elements in the
        /// class's own namespace, and on write it puts them after Ver_4.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AcctIdFrom_CType AcctIdFrom
        {
            get
            {
                return this.acctIdFromField;
            }
            set
            {
                // Setters store the reference as given. Nothing is copied or checked, so later
                // changes to the passed object show up here.
                this.acctIdFromField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AcctIdTo_CType AcctIdTo
        {
            get
            {
                return this.acctIdToField;
            }
            set
            {
                this.acctIdToField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public XferKey_Type XferKey
        {
            get
            {
                return this.xferKeyField;
            }
            set
            {
                this.xferKeyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public XferRec_CType XferRec
        {
            get
            {
                return this.xferRecField;
            }
            set
            {
                this.xferRecField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Custom_CType CustomXferSrchRec
        {
            get
            {
                return this.customXferSrchRecField;
            }
            set
            {
                this.customXferSrchRecField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public TrnCodeDesc_Type TrnCodeDesc
        {
            get
            {
                return this.trnCodeDescField;
            }
            set
            {
                this.trnCodeDescField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Ver_2_CType Ver_2
        {
            get
            {
                return this.ver_2Field;
            }
            set
            {
                this.ver_2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public TrnCodeDesc_Type DrTrnCodeDesc
        {
            get
            {
                return this.drTrnCodeDescField;
            }
            set
            {
                this.drTrnCodeDescField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Ver_3_CType Ver_3
        {
            get
            {
                return this.ver_3Field;
            }
            set
            {
                this.ver_3Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public CustId_Type CustIdFrom
        {
            get
            {
                return this.custIdFromField;
            }
            set
            {
                this.custIdFromField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public CustId_Type CustIdTo
        {
            get
            {
                return this.custIdToField;
            }
            set
            {
                this.custIdToField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public Ver_4_CType Ver_4
        {
            get
            {
                return this.ver_4Field;
            }
            set
            {
                this.ver_4Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=13)]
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
