/*
 * Defines TrnSetItemSrchRec_CType, an XML-serializable record of fifteen ordered members, and the
 * RunNum_Type and ItemProcEndor_Type wrappers it uses. XmlSerializer attributes give each member a
 * fixed element position from 0 to 14, ending with a catch-all for unmatched elements. Each
 * wrapper maps its value to element text, and RunNum_Type adds two attributes.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    /// <summary>
    /// Fields pair one-to-one with the properties below and follow the same sequence as their Order
    /// values.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TrnSetItemSrchRec_CType {
        
        private ImgNum_Type imgNumField;
        
        private PostDt_Type postDtField;
        
        private RunNum_Type runNumField;
        
        private BatchNum_Type batchNumField;
        
        private SeqNum_Type seqNumField;
        
        private AccountId_CType accountIdField;
        
        private Amt_Type amtField;
        
        private ChkNum_Type chkNumField;
        
        private ItemProcEndor_Type itemProcEndorField;
        
        private TrnCodeCode_Type trnCodeCodeField;
        
        private TrnType_Type trnTypeField;
        
        private RtNum_Type rtNumField;
        
        private PriorSysImgId_Type priorSysImgIdField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Every member here has an explicit Order, so any member added must also get one, since
        /// XmlSerializer rejects a type that mixes ordered and unordered members.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ImgNum_Type ImgNum {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public PostDt_Type PostDt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public RunNum_Type RunNum {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public BatchNum_Type BatchNum {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public SeqNum_Type SeqNum {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public AccountId_CType AccountId {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Amt_Type Amt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ChkNum_Type ChkNum {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ItemProcEndor_Type ItemProcEndor {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public TrnCodeCode_Type TrnCodeCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public TrnType_Type TrnType {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public RtNum_Type RtNum {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public PriorSysImgId_Type PriorSysImgId {
            set {
            }
        }
        
        /// <summary>
        /// Ver_1 takes Order 13, the last named position, so the catch-all Any is written after it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        /// <summary>
        /// Any keeps unmatched elements from the shared namespace as raw XmlElement nodes after all
        /// named elements.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=14)]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }
    }
    
    /// <summary>
    /// JHANull and Rstr become attributes on the element, and the int Value becomes its text. A
    /// null attribute string is left out.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RunNum_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        /// <summary>
        /// The element text is parsed as an xs:int, so non-numeric text, or a value beyond the
        /// 32-bit range such as 2147483648, fails when reading.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            set {
            }
        }
    }

    /// <summary>
    /// Text-only wrapper: Value is the element's whole content, with no attributes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ItemProcEndor_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }
}
