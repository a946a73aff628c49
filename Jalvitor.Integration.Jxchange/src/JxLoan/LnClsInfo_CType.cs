/*
 * Groups the loan closing details into one complex element whose children XmlSerializer writes in
 * ascending Order from 0 to 13. Each child is its own wrapper type that carries JHANull and Rstr
 * attributes beside its value. This class only stores references to those wrappers through plain
 * getters and setters. No member here creates a wrapper or fills in a default. Ver_1 and Ver_2
 * mark where later schema additions begin, and Any, placed last, keeps unmatched elements from the
 * same namespace.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnClsInfo_CType {
        
        /// <summary>
        /// Every backing field starts as null and is touched only by its own property, so a freshly
        /// constructed instance has no values filled in. Assigned wrapper objects are stored by
        /// reference, not copied, so later changes made to them show up in this instance.
        /// </summary>
        private LnClsInfoTxt_Type lnClsInfoTxtField;
        
        private ClsCost_Type clsCostField;
        
        private ClsCostSrcCode_Type clsCostSrcCodeField;
        
        private ClsCostSrcDesc_Type clsCostSrcDescField;
        
        private DownPmtAmt_Type downPmtAmtField;
        
        private DownPmtSrcCode_Type downPmtSrcCodeField;
        
        private DownPmtSrcDesc_Type downPmtSrcDescField;
        
        private SecdLnAmt_Type secdLnAmtField;
        
        private SecdLnCode_Type secdLnCodeField;
        
        private SecdLnDesc_Type secdLnDescField;
        
        private Ver_1_CType ver_1Field;

        private LnClsPmtAmt_Type lnClsPmtAmtField;
        
        private Ver_2_CType ver_2Field;
        
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// IsNullable=true makes a null property serialize as an element marked xsi:nil instead of
        /// being left out. Receivers therefore see an explicit nil for every unset field up to
        /// Ver_2.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public LnClsInfoTxt_Type LnClsInfoTxt {
            get {
                return this.lnClsInfoTxtField;
            }
            set {
                this.lnClsInfoTxtField = value;
            }
        }
        
        /// <summary>
        /// ClsCost, ClsCostSrcCode and ClsCostSrcDesc take Orders 1 to 3 as a run of three.
        /// Inserting a member among them means renumbering the later Orders so every value stays
        /// distinct and ascending.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public ClsCost_Type ClsCost {
            get {
                return this.clsCostField;
            }
            set {
                this.clsCostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public ClsCostSrcCode_Type ClsCostSrcCode {
            get {
                return this.clsCostSrcCodeField;
            }
            set {
                this.clsCostSrcCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public ClsCostSrcDesc_Type ClsCostSrcDesc {
            get {
                return this.clsCostSrcDescField;
            }
            set {
                this.clsCostSrcDescField = value;
            }
        }
        
        /// <summary>
        /// DownPmtAmt, DownPmtSrcCode and DownPmtSrcDesc follow the same amount, code and
        /// description pattern at Orders 4 to 6. The wrapper types themselves decide how each value
        /// is written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public DownPmtAmt_Type DownPmtAmt {
            get {
                return this.downPmtAmtField;
            }
            set {
                this.downPmtAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public DownPmtSrcCode_Type DownPmtSrcCode {
            get {
                return this.downPmtSrcCodeField;
            }
            set {
                this.downPmtSrcCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public DownPmtSrcDesc_Type DownPmtSrcDesc {
            get {
                return this.downPmtSrcDescField;
            }
            set {
                this.downPmtSrcDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public SecdLnAmt_Type SecdLnAmt {
            get {
                return this.secdLnAmtField;
            }
            set {
                this.secdLnAmtField = value;
            }
        }
        
        /// <summary>
        /// SecdLnAmt, SecdLnCode and SecdLnDesc at Orders 7 to 9 close the run of nil-able fields
        /// that come before Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public SecdLnCode_Type SecdLnCode {
            get {
                return this.secdLnCodeField;
            }
            set {
                this.secdLnCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public SecdLnDesc_Type SecdLnDesc {
            get {
                return this.secdLnDescField;
            }
            set {
                this.secdLnDescField = value;
            }
        }
        
        /// <summary>
        /// Ver_1 and Ver_2 have no IsNullable, so when they are null they are left out entirely.
        /// Each one separates the fields that come before it from the fields added after it, which
        /// is why LnClsPmtAmt sits between them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// LnClsPmtAmt is also nil-able, even though it follows Ver_1. When every property is null,
        /// the output holds eleven xsi:nil elements, for Orders 0 to 9 and 11, while Ver_1, Ver_2
        /// and Any are left out. The nil LnClsPmtAmt can therefore appear with no Ver_1 before it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public LnClsPmtAmt_Type LnClsPmtAmt {
            get {
                return this.lnClsPmtAmtField;
            }
            set {
                this.lnClsPmtAmtField = value;
            }
        }
        
        /// <summary>
        /// Ver_2 is the last named child. A member added after it needs an Order above 12 that no
        /// other member already uses, and Any currently holds 13.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        /// <summary>
        /// Catches elements in this namespace that match no declared property, so newer schema
        /// fields survive a read and write round trip. Elements from other namespaces are not
        /// captured here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=13)]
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
