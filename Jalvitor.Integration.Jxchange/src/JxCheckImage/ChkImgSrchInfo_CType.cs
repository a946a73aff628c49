namespace Jalvitor.Integration.Jxchange.JxCheckImage
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ChkImgSrchInfo_CType {
        private ChkImgId_Type chkImgIdField;

        private AccountId_CType accountIdField;

        private ChkImgProcDt_Type chkImgProcDtField;

        private Amt_Type amtField;

        private TrnCodeCode_Type trnCodeCodeField;

        private TrnType_Type trnTypeField;

        private ChkNum_Type chkNumField;

        private RtNum_Type rtNumField;

        private ChkImgSrcCode_Type chkImgSrcCodeField;

        private ChkImgSrcCodeDesc_Type chkImgSrcCodeDescField;

        private ChkImgSubSrcCode_Type chkImgSubSrcCodeField;

        private ChkImgSubSrcCodeDesc_Type chkImgSubSrcCodeDescField;

        private ItemProcEndor_Type itemProcEndorField;

        private ProcCntlFld_Type procCntlFldField;

        private Custom_CType customField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ChkImgId_Type ChkImgId {
            set {
        }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AccountId_CType AccountId {
            set {
        }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ChkImgProcDt_Type ChkImgProcDt {
            set {
        }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Amt_Type Amt {
            set {
        }
        }

        /// <summary>
        /// With IsNullable=true, a null member is written as an empty element carrying
        /// xsi:nil="true" instead of being left out. Members without it, such as ChkImgId, Amt,
        /// Custom and Ver_1, are simply omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public TrnCodeCode_Type TrnCodeCode {
            set {
        }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public TrnType_Type TrnType {
            set {
        }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public ChkNum_Type ChkNum {
            set {
        }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public RtNum_Type RtNum {
            set {
        }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public ChkImgSrcCode_Type ChkImgSrcCode {
            set {
        }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public ChkImgSrcCodeDesc_Type ChkImgSrcCodeDesc {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public ChkImgSubSrcCode_Type ChkImgSubSrcCode {
            set {
        }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public ChkImgSubSrcCodeDesc_Type ChkImgSubSrcCodeDesc {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public ItemProcEndor_Type ItemProcEndor {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public ProcCntlFld_Type ProcCntlFld {
            set {
            }
        }

        /// <summary>
        /// Custom and Ver_1 come after every named field, so extension data always follows the
        /// fixed element sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public Custom_CType Custom {
            set {
        }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }

        /// <summary>
        /// Catch-all for elements from this namespace that no named member matches. It must keep
        /// the highest Order so that unknown trailing elements are collected here rather than
        /// breaking the sequence.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=16)]
        public System.Xml.XmlElement[] Any {
            set {
        }
        }
    }
}
