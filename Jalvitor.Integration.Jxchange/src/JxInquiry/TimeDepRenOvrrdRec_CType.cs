/*
 * Describes one TimeDepRenOvrrdRec entry of the TimeDepRenOvrrdInq response array. It holds
 * twenty-five named settings, a Ver_1 element and trailing extension elements, each mapped by
 * XmlSerializer to a child element whose position is fixed by its Order. When a property is null,
 * its element is left out of output, and a property whose element is absent on read stays null.
 * The properties only store and return their backing fields; nothing is checked, defaulted or
 * converted here.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TimeDepRenOvrrdRec_CType {
        
        /// <summary>
        /// These private fields are not serialized themselves; XmlSerializer goes through the
        /// public properties, so only property names and attributes shape the XML.
        /// </summary>
        private TimeDepRenOvrrdType_Type timeDepRenOvrrdTypeField;
        
        private CDTerm_Type cDTermField;
        
        private CDTermUnits_Type cDTermUnitsField;
        
        private IntTerm_Type intTermField;
        
        private IntTermUnits_Type intTermUnitsField;
        
        private IntCalcCode_Type intCalcCodeField;
        
        private IntYrBaseCode_Type intYrBaseCodeField;
        
        private EvenPayCode_Type evenPayCodeField;
        
        private PayAllIntCode_Type payAllIntCodeField;
        
        private RenCode_Type renCodeField;
        
        private RateSchedCode_Type rateSchedCodeField;
        
        private IntPmtDtCode_Type intPmtDtCodeField;
        
        private PrimeRateIdx_Type primeRateIdxField;
        
        private CallRptCode_Type callRptCodeField;
        
        private GLCostCtr_Type gLCostCtrField;
        
        private GLProdCode_Type gLProdCodeField;
        
        private PenCode_Type penCodeField;
        
        private MultiRateCode_Type multiRateCodeField;
        
        private MultiDrCode_Type multiDrCodeField;
        
        private StmtPasCode_Type stmtPasCodeField;
        
        private StmtFreqCode_Type stmtFreqCodeField;
        
        /// <summary>
        /// papreLessCodeField backs PapreLessCode; only the property's name reaches the XML.
        /// </summary>
        private PaperLessCode_Type papreLessCodeField;
        
        private FedWithCode_Type fedWithCodeField;
        
        private HldMailCode_Type hldMailCodeField;
        
        private IncCombStmt_Type incCombStmtField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Order runs from 0 to 26 with no gaps across all members. Every element member must keep
        /// an Order or building the serializer fails, and a new member needs a value that slots it
        /// into this sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TimeDepRenOvrrdType_Type TimeDepRenOvrrdType {
            get {
                return this.timeDepRenOvrrdTypeField;
            }
            set {
                this.timeDepRenOvrrdTypeField = value;
            }
        }
        
        /// <summary>
        /// CDTerm and CDTermUnits are separate sibling elements in slots 1 and 2, and nothing here
        /// checks that both are set together.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public CDTerm_Type CDTerm {
            get {
                return this.cDTermField;
            }
            set {
                this.cDTermField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public CDTermUnits_Type CDTermUnits {
            get {
                return this.cDTermUnitsField;
            }
            set {
                this.cDTermUnitsField = value;
            }
        }
        
        /// <summary>
        /// IntTerm and IntTermUnits likewise sit in adjacent slots 3 and 4, with no link enforced
        /// between them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public IntTerm_Type IntTerm {
            get {
                return this.intTermField;
            }
            set {
                this.intTermField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public IntTermUnits_Type IntTermUnits {
            get {
                return this.intTermUnitsField;
            }
            set {
                this.intTermUnitsField = value;
            }
        }
        
        /// <summary>
        /// Changing the Order of a member such as IntCalcCode moves its element within the written
        /// output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public IntCalcCode_Type IntCalcCode {
            get {
                return this.intCalcCodeField;
            }
            set {
                this.intCalcCodeField = value;
            }
        }
        
        /// <summary>
        /// IntYrBaseCode takes slot 6, just after IntCalcCode.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public IntYrBaseCode_Type IntYrBaseCode {
            get {
                return this.intYrBaseCodeField;
            }
            set {
                this.intYrBaseCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public EvenPayCode_Type EvenPayCode {
            get {
                return this.evenPayCodeField;
            }
            set {
                this.evenPayCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public PayAllIntCode_Type PayAllIntCode {
            get {
                return this.payAllIntCodeField;
            }
            set {
                this.payAllIntCodeField = value;
            }
        }
        
        /// <summary>
        /// RenCode, RateSchedCode and IntPmtDtCode occupy slots 9 to 11; each is independent, so
        /// any subset may be present.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public RenCode_Type RenCode {
            get {
                return this.renCodeField;
            }
            set {
                this.renCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public RateSchedCode_Type RateSchedCode {
            get {
                return this.rateSchedCodeField;
            }
            set {
                this.rateSchedCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public IntPmtDtCode_Type IntPmtDtCode {
            get {
                return this.intPmtDtCodeField;
            }
            set {
                this.intPmtDtCodeField = value;
            }
        }
        
        /// <summary>
        /// PrimeRateIdx and CallRptCode take slots 12 and 13 and are carried as given.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public PrimeRateIdx_Type PrimeRateIdx {
            get {
                return this.primeRateIdxField;
            }
            set {
                this.primeRateIdxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public CallRptCode_Type CallRptCode {
            get {
                return this.callRptCodeField;
            }
            set {
                this.callRptCodeField = value;
            }
        }
        
        /// <summary>
        /// GLCostCtr and GLProdCode sit in slots 14 and 15, and nothing here validates them against
        /// each other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public GLCostCtr_Type GLCostCtr {
            get {
                return this.gLCostCtrField;
            }
            set {
                this.gLCostCtrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public GLProdCode_Type GLProdCode {
            get {
                return this.gLProdCodeField;
            }
            set {
                this.gLProdCodeField = value;
            }
        }
        
        /// <summary>
        /// PenCode takes slot 16, ahead of the MultiRateCode and MultiDrCode pair.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public PenCode_Type PenCode {
            get {
                return this.penCodeField;
            }
            set {
                this.penCodeField = value;
            }
        }
        
        /// <summary>
        /// MultiRateCode and MultiDrCode are adjacent in slots 17 and 18 and, like the others, are
        /// omitted from output when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public MultiRateCode_Type MultiRateCode {
            get {
                return this.multiRateCodeField;
            }
            set {
                this.multiRateCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public MultiDrCode_Type MultiDrCode {
            get {
                return this.multiDrCodeField;
            }
            set {
                this.multiDrCodeField = value;
            }
        }
        
        /// <summary>
        /// StmtPasCode and StmtFreqCode take slots 19 and 20, just before PapreLessCode.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public StmtPasCode_Type StmtPasCode {
            get {
                return this.stmtPasCodeField;
            }
            set {
                this.stmtPasCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public StmtFreqCode_Type StmtFreqCode {
            get {
                return this.stmtFreqCodeField;
            }
            set {
                this.stmtFreqCodeField = value;
            }
        }
        
        /// <summary>
        /// The element name is taken from the property, so this reads and writes a PapreLessCode
        /// element even though its type is PaperLessCode_Type. Renaming the property would change
        /// the element name on the wire.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public PaperLessCode_Type PapreLessCode {
            get {
                return this.papreLessCodeField;
            }
            set {
                this.papreLessCodeField = value;
            }
        }
        
        /// <summary>
        /// FedWithCode, HldMailCode and IncCombStmt fill slots 22 to 24, the last of the named
        /// settings.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public FedWithCode_Type FedWithCode {
            get {
                return this.fedWithCodeField;
            }
            set {
                this.fedWithCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public HldMailCode_Type HldMailCode {
            get {
                return this.hldMailCodeField;
            }
            set {
                this.hldMailCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public IncCombStmt_Type IncCombStmt {
            get {
                return this.incCombStmtField;
            }
            set {
                this.incCombStmtField = value;
            }
        }
        
        /// <summary>
        /// Ver_1 comes after all named settings at slot 25, separating them from the extension
        /// elements that follow.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// Any is last at slot 26. On read it keeps elements of the service namespace that match no
        /// named member, and it writes them back after Ver_1, so such data survives a round trip;
        /// elements from other namespaces are not captured.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=26)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
}
