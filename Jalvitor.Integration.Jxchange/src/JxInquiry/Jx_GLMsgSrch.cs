/*
 * Defines the serializable types for a general-ledger message search in the TPG/2008 jXchange
 * namespace. GLMsgSrchRec_CType is one search record holding the GL account keys, a message text,
 * its sequence and its placed and expiration dates, in a fixed element order. Msg_Type,
 * MsgSeq_Type and MsgExpDt_Type each wrap one element's text value; two of them also carry
 * optional attributes. The classes only hold data and are driven entirely by their XmlSerializer
 * attributes.
 */
using System;
using System.Xml;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <summary>
    /// One message-search record; child elements are written and read in the sequence of the Order
    /// values 0 to 12, regardless of declaration order.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class GLMsgSrchRec_CType
    {
        private AcctId_Type acctIdField;

        private BrCode_Type brCodeField;

        private GLCostCtr_Type gLCostCtrField;

        private GLProdCode_Type gLProdCodeField;

        private Msg_Type msgField;

        private MsgSeq_Type msgSeqField;

        private MsgExpDt_Type msgExpDtField;

        private MsgPlacedDt_Type msgPlacedDtField;

        private Custom_CType customField;

        private Ver_1_CType ver_1Field;

        private UserDefInfo_CType[] userDefInfoArrayField;

        private Ver_2_CType ver_2Field;

        private XmlElement[] anyField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AcctId_Type AcctId
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public BrCode_Type BrCode
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public GLCostCtr_Type GLCostCtr
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public GLProdCode_Type GLProdCode
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Msg_Type Msg
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public MsgSeq_Type MsgSeq
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public MsgExpDt_Type MsgExpDt
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public MsgPlacedDt_Type MsgPlacedDt
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Custom_CType Custom
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Ver_1_CType Ver_1
        {
            get;
            set;
        }

        /// <summary>
        /// Serialized as a UserDefInfoArray wrapper with UserDefInfo children; null items are
        /// skipped, and a null array omits the wrapper. It sits between Ver_1 and Ver_2 because of
        /// Order 10.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=10)]
        [System.Xml.Serialization.XmlArrayItemAttribute("UserDefInfo", IsNullable=false)]
        public UserDefInfo_CType[] UserDefInfoArray
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public Ver_2_CType Ver_2
        {
            get;
            set;
        }

        /// <summary>
        /// Holds any TPG/2008 element not matched by the members above, so that content survives a
        /// round trip, and writes it after Ver_2.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=12)]
        public XmlElement[] Any
        {
            get;
            set;
        }
    }

    /// <summary>
    /// The message text is stored as element text, with optional JHANull and Rstr attributes
    /// alongside it.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Msg_Type
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Has no attributes, only text. The sequence is kept as a string, so values are neither parsed
    /// nor range-checked on read.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MsgSeq_Type
    {
        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get;
            set;
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MsgExpDt_Type
    {
        private string jHANullField;

        private string rstrField;

        private DateTime valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get;
            set;
        }

        /// <summary>
        /// With DataType "date", only the calendar date is written and any time-of-day in the
        /// DateTime is dropped. An unset Value still produces the default DateTime's date, because
        /// the property cannot be null.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public DateTime Value
        {
            get;
            set;
        }
    }
}
