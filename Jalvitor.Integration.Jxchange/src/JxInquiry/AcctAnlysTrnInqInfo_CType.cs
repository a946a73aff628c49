/*
 * Models one account-analysis transaction: batch and sequence numbers, a posting date, a
 * transaction code and description, a unit count and amount, AcctAnlysTrnOneTime and
 * AcctAnlysTrnPostType values, then custom, version and open elements. Each property is a wrapper
 * type whose value travels as element text. Order values 0 to 11 fix the sequence the serializer
 * writes. The unit count and amount use the same wrappers as AcctAnlysCntInfoRec_CType.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctAnlysTrnInqInfo_CType {
        
        private BatchNum_Type batchNumField;
        
        private SeqNum_Type seqNumField;
        
        private PostDt_Type postDtField;
        
        private AcctAnlysTrnCode_Type acctAnlysTrnCodeField;
        
        private AcctAnlysTrnDesc_Type acctAnlysTrnDescField;
        
        private AcctAnlysUnitCnt_Type acctAnlysUnitCntField;
        
        private AcctAnlysUnitAmt_Type acctAnlysUnitAmtField;
        
        private AcctAnlysTrnOneTime_Type acctAnlysTrnOneTimeField;
        
        private AcctAnlysTrnPostType_Type acctAnlysTrnPostTypeField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Elements are written in ascending Order, so BatchNum is always the first child and the
        /// open slot is always the last.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public BatchNum_Type BatchNum {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SeqNum_Type SeqNum {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PostDt_Type PostDt {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// AcctAnlysTrnCode_Type carries the code with JHANull and Rstr attributes, while the
        /// description at Order 4 is text only.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public AcctAnlysTrnCode_Type AcctAnlysTrnCode {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public AcctAnlysTrnDesc_Type AcctAnlysTrnDesc {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// AcctAnlysUnitCnt_Type holds the count as an xs:integer string, so it is not limited by a
        /// fixed-width integer, whereas AcctAnlysUnitAmt_Type at Order 6 holds a decimal.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public AcctAnlysUnitCnt_Type AcctAnlysUnitCnt {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public AcctAnlysUnitAmt_Type AcctAnlysUnitAmt {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// AcctAnlysTrnOneTime_Type here and AcctAnlysTrnPostType_Type at Order 8 both hold a plain
        /// string as text, with no attributes and no DataType.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public AcctAnlysTrnOneTime_Type AcctAnlysTrnOneTime {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public AcctAnlysTrnPostType_Type AcctAnlysTrnPostType {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// Unlike the count and history records, this record has a Custom element of its own, at
        /// Order 9, before Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Custom_CType Custom {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public Ver_1_CType Ver_1 {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// Order 11 keeps the open slot last, and only same-namespace elements are collected into
        /// it.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=11)]
        public System.Xml.XmlElement[] Any {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
    }
}
