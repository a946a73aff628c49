/*
 * Declares the XML form of a record with 20 child elements in a fixed Order from 0 to 19, plus an
 * Rstr XML attribute on the record itself. Orders 0 to 10 are x_-prefixed sub-records, followed by
 * Custom at 11 and Ver_1 at 12. After Ver_1 come x_LnMtgInfo, x_LnStopInfo and x_IdVerify, then
 * Ver_2, x_ACHPmtInfo and Ver_3, and finally the open Any slot. None of the elements is declared
 * nullable, so a null member is left out of the output.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;


    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnAcctInqRec_CType {
        
        private x_LnInfoRec_CType x_LnInfoRecField;
        
        private x_LnAcctInfo_CType x_LnAcctInfoField;
        
        private x_LnBalDtInfo_CType x_LnBalDtInfoField;
        
        private x_LnDlrInfo_CType x_LnDlrInfoField;
        
        private x_LnPastDueInfo_CType x_LnPastDueInfoField;
        
        private x_LnPmtInfo_CType x_LnPmtInfoField;
        
        private x_LnProtInfo_CType x_LnProtInfoField;
        
        private x_LnRateInfo_CType x_LnRateInfoField;
        
        private x_LnRealEstateInfo_CType x_LnRealEstateInfoField;
        
        private x_LnRenExtInfo_CType x_LnRenExtInfoField;
        
        private x_LnRegRptInfo_CType x_LnRegRptInfoField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private x_LnMtgInfo_CType x_LnMtgInfoField;
        
        private x_LnStopInfo_CType x_LnStopInfoField;
        
        private x_IdVerify_CType x_IdVerifyField;
        
        private Ver_2_CType ver_2Field;
        
        private x_ACHPmtInfo_CType x_ACHPmtInfoField;
        
        private Ver_3_CType ver_3Field;

        private System.Xml.XmlElement[] anyField;

        private string rstrField;

        /// <summary>
        /// Every element member here carries an explicit Order. XmlSerializer requires this once
        /// any particle member uses Order, so a new element needs its own number too.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public x_LnInfoRec_CType x_LnInfoRec {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public x_LnAcctInfo_CType x_LnAcctInfo {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public x_LnBalDtInfo_CType x_LnBalDtInfo {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public x_LnDlrInfo_CType x_LnDlrInfo {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public x_LnPastDueInfo_CType x_LnPastDueInfo {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public x_LnPmtInfo_CType x_LnPmtInfo {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public x_LnProtInfo_CType x_LnProtInfo {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public x_LnRateInfo_CType x_LnRateInfo {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public x_LnRealEstateInfo_CType x_LnRealEstateInfo {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public x_LnRenExtInfo_CType x_LnRenExtInfo {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public x_LnRegRptInfo_CType x_LnRegRptInfo {
            set {
            }
        }
        
        /// <summary>
        /// Custom at Order 11 closes the run of sub-records that starts at x_LnInfoRec.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public Custom_CType Custom {
            set {
            }
        }
        
        /// <summary>
        /// Ver_1 sits at Order 12, so x_LnMtgInfo, x_LnStopInfo and x_IdVerify must appear after it
        /// in the XML and not among the earlier sub-records.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public x_LnMtgInfo_CType x_LnMtgInfo {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public x_LnStopInfo_CType x_LnStopInfo {
            set {
            }
        }
        
        /// <summary>
        /// This member holds an x_IdVerify_CType, whose own wrapped list carries the IdVerify_CType
        /// entries.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public x_IdVerify_CType x_IdVerify {
            set {
            }
        }
        
        /// <summary>
        /// Ver_2 at Order 16 separates x_IdVerify from x_ACHPmtInfo.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public Ver_2_CType Ver_2 {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public x_ACHPmtInfo_CType x_ACHPmtInfo {
            set {
            }
        }
        
        /// <summary>
        /// Ver_3 at Order 18 is the last named element. A member added before it would push its
        /// Order and the Order of Any up by one.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public Ver_3_CType Ver_3 {
            set {
            }
        }
        
        /// <summary>
        /// Order 19 keeps this catch-all after every named element. It gathers child elements of
        /// the named namespace that match no member above.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=19)]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }

        /// <summary>
        /// Rstr is an XML attribute of the record element, so it takes no Order and is not part of
        /// the child sequence.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
    }
}
