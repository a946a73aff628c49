/*
 * Groups the code-valued details of an NSF item (exception resolve type, disposition, return
 * reason, action, waive reason code, remark and waive officer code) and serves as the Order 0
 * child of AcctNSFTrnRecInfo_CType. Each of its nine private fields is filled only through its
 * matching setter, which stores the value without checks. The Order values 0 to 8 fix the child
 * element sequence, which ends with a version block and a catch-all for extra elements.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NSFItemTrnRec_CType {

        private ExcResolveType_Type excResolveTypeField;

        private ExcDispCode_Type excDispCodeField;

        private ExcRetRsnCode_Type excRetRsnCodeField;

        private ExcActnCode_Type excActnCodeField;

        private NSFChgWavRsnCode_Type nSFChgWavRsnCodeField;

        /// <summary>
        /// NSFChgWavRmk uses the general Rmk_Type wrapper, so its element name is taken from the
        /// property rather than from the type.
        /// </summary>
        private Rmk_Type nSFChgWavRmkField;

        /// <summary>
        /// ChgWavOffCode reuses OffCode_Type, the same wrapper AcctNSFTrnRecInfo_CType uses for its
        /// OffCode element.
        /// </summary>
        private OffCode_Type chgWavOffCodeField;

        private Ver_1_CType ver_1Field;

        /// <summary>
        /// Collects extra elements from the 2008 namespace that no named member matches; it is kept
        /// last at Order 8, after Ver_1.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ExcResolveType_Type ExcResolveType {
            set {
                this.excResolveTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ExcDispCode_Type ExcDispCode {
            set {
                this.excDispCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ExcRetRsnCode_Type ExcRetRsnCode {
            set {
                this.excRetRsnCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ExcActnCode_Type ExcActnCode {
            set {
                this.excActnCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public NSFChgWavRsnCode_Type NSFChgWavRsnCode {
            set {
                this.nSFChgWavRsnCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Rmk_Type NSFChgWavRmk {
            set {
                this.nSFChgWavRmkField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public OffCode_Type ChgWavOffCode {
            set {
                this.chgWavOffCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Ver_1_CType Ver_1 {
            set {
                this.ver_1Field = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 8)]
        public System.Xml.XmlElement[] Any {
            set {
                this.anyField = value;
            }
        }
    }
}
