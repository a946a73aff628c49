/*
 * Holds the PrePmtPen record as twenty XML members for XmlSerializer. Most values come in wrapper
 * types such as PrePmtPenStartDt_Type, which carry JHANull and Rstr attributes beside the value.
 * Several wrapper types back two members each, so the element name comes from the property, not
 * the type. Members are written and read strictly in Order 0 to 19, with the Ver_1, Ver_2 and
 * Ver_3 elements falling between groups, and unmatched elements in the namespace land in Any.
 */
using System.CodeDom.Compiler;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace Jalvitor.Integration.Jxchange.JxInquiry {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrePmtPenInfoRec_CType {
        
        private PrePmtPenBillCode_Type prePmtPenBillCodeField;
        
        private PrePmtPenBillDesc_Type prePmtPenBillDescField;
        
        private PrePmtPenStartDt_Type prePmtPenStartDtField;
        
        private PrePmtPenExpDt_Type prePmtPenExpDtField;
        
        /// <summary>
        /// TermCnt_Type and TermUnits_Type each back two members, bill term and ren term; the
        /// element names come from the properties, so swapping these fields changes which element a
        /// value is read from.
        /// </summary>
        private TermCnt_Type prePmtPenBillTermField;
        
        private TermUnits_Type prePmtPenBillTermUnitsField;
        
        private TermCnt_Type prePmtPenRenTermField;
        
        private TermUnits_Type prePmtPenRenTermUnitsField;
        
        /// <summary>
        /// Ver_1 sits at Order 8, between the first eight members and the CurtPen group; Ver_2 and
        /// Ver_3 likewise split later groups.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        private CurtPenCode_Type curtPenCodeField;
        
        private CurtPenDesc_Type curtPenDescField;
        
        private CurtPenAffPrtcp_Type curtPenAffPrtcpField;
        
        private RecoupPenAffPrtcp_Type recoupPenAffPrtcpField;
        
        private RecoupPenAffPrtcpPct_Type recoupPenAffPrtcpPctField;
        
        private PrePmtPenRenDt_Type prePmtPenRenDtField;
        
        private Ver_2_CType ver_2Field;
        
        /// <summary>
        /// These reuse the start and expiry date wrapper types under Payoff element names, so each
        /// keeps its own date, JHANull and Rstr apart from PrePmtPenStartDt and PrePmtPenExpDt.
        /// </summary>
        private PrePmtPenStartDt_Type payoffPrePmtPenStartDtField;
        
        private PrePmtPenExpDt_Type payoffPrePmtPenExpDtField;
        
        private Ver_3_CType ver_3Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// IsNullable=true makes a null reference write an empty element marked xsi:nil="true", so
        /// the element is present but empty; every member from Order 0 to 14 except Ver_1 behaves
        /// the same way.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public PrePmtPenBillCode_Type PrePmtPenBillCode {
            get {
                return this.prePmtPenBillCodeField;
            }
            set {
                this.prePmtPenBillCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public PrePmtPenBillDesc_Type PrePmtPenBillDesc {
            get {
                return this.prePmtPenBillDescField;
            }
            set {
                this.prePmtPenBillDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public PrePmtPenStartDt_Type PrePmtPenStartDt {
            get {
                return this.prePmtPenStartDtField;
            }
            set {
                this.prePmtPenStartDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public PrePmtPenExpDt_Type PrePmtPenExpDt {
            get {
                return this.prePmtPenExpDtField;
            }
            set {
                this.prePmtPenExpDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public TermCnt_Type PrePmtPenBillTerm {
            get {
                return this.prePmtPenBillTermField;
            }
            set {
                this.prePmtPenBillTermField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public TermUnits_Type PrePmtPenBillTermUnits {
            get {
                return this.prePmtPenBillTermUnitsField;
            }
            set {
                this.prePmtPenBillTermUnitsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public TermCnt_Type PrePmtPenRenTerm {
            get {
                return this.prePmtPenRenTermField;
            }
            set {
                this.prePmtPenRenTermField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public TermUnits_Type PrePmtPenRenTermUnits {
            get {
                return this.prePmtPenRenTermUnitsField;
            }
            set {
                this.prePmtPenRenTermUnitsField = value;
            }
        }
        
        /// <summary>
        /// No IsNullable, so a null Ver_1 is left out of the output entirely; the same holds for
        /// Ver_2, Ver_3 and the two Payoff dates.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public CurtPenCode_Type CurtPenCode {
            get {
                return this.curtPenCodeField;
            }
            set {
                this.curtPenCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public CurtPenDesc_Type CurtPenDesc {
            get {
                return this.curtPenDescField;
            }
            set {
                this.curtPenDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public CurtPenAffPrtcp_Type CurtPenAffPrtcp {
            get {
                return this.curtPenAffPrtcpField;
            }
            set {
                this.curtPenAffPrtcpField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public RecoupPenAffPrtcp_Type RecoupPenAffPrtcp {
            get {
                return this.recoupPenAffPrtcpField;
            }
            set {
                this.recoupPenAffPrtcpField = value;
            }
        }
        
        /// <summary>
        /// RecoupPenAffPrtcpPct wraps a decimal, while RecoupPenAffPrtcp wraps a string, so the two
        /// need separate wrapper types even though their names differ only by Pct.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public RecoupPenAffPrtcpPct_Type RecoupPenAffPrtcpPct {
            get {
                return this.recoupPenAffPrtcpPctField;
            }
            set {
                this.recoupPenAffPrtcpPctField = value;
            }
        }
        
        /// <summary>
        /// PrePmtPenRenDt is written at Order 14, after the CurtPen and Recoup members, not beside
        /// the other dates, because output follows Order, not field position.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public PrePmtPenRenDt_Type PrePmtPenRenDt {
            get {
                return this.prePmtPenRenDtField;
            }
            set {
                this.prePmtPenRenDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        /// <summary>
        /// Unlike PrePmtPenStartDt, a null PayoffPrePmtPenStartDt writes nothing, so on read a null
        /// here cannot be told apart from an element that was never sent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public PrePmtPenStartDt_Type PayoffPrePmtPenStartDt {
            get {
                return this.payoffPrePmtPenStartDtField;
            }
            set {
                this.payoffPrePmtPenStartDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public PrePmtPenExpDt_Type PayoffPrePmtPenExpDt {
            get {
                return this.payoffPrePmtPenExpDtField;
            }
            set {
                this.payoffPrePmtPenExpDtField = value;
            }
        }
        
        /// <summary>
        /// Ver_3 at Order 18 is the last named member before the catch-all.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
            }
        }
        
        /// <summary>
        /// Gathers elements in this namespace that map to no member above, keeping them for a round
        /// trip; every member needs an explicit Order once one has it, so a new member must take an
        /// Order value of its own.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=19)]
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
