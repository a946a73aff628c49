/*
 * Models one account-analysis history entry: an analysis date, then eight balance and amount
 * elements, a version element and an open slot for extra elements. Each property is a wrapper type
 * that carries its value as element text. The Order values 0 to 10 fix the element sequence the
 * serializer writes. Entries travel inside the AcctAnlysHistArray of x_AcctAnlysHistInfo_CType,
 * with one AcctAnlysHistInfo element per entry.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctAnlysHistInfo_CType {
        
        /// <summary>
        /// Of the wrappers defined here, AcctAnlysDt_Type carries a date, while BalResrvAmt,
        /// AnlysCostAmt, EarnBal, NetProfAmt, ReqBal and AnlysTotChg each carry a decimal.
        /// </summary>
        private AcctAnlysDt_Type acctAnlysDtField;
        
        private AvgLdgrBal_Type avgLdgrBalField;
        
        private AvgColBal_Type avgColBalField;
        
        private BalResrvAmt_Type balResrvAmtField;
        
        private AnlysCostAmt_Type anlysCostAmtField;
        
        private EarnBal_Type earnBalField;
        
        private NetProfAmt_Type netProfAmtField;
        
        private ReqBal_Type reqBalField;
        
        private AnlysTotChg_Type anlysTotChgField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Elements are written in ascending Order, so renumbering any of these values changes
        /// where that element appears in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AcctAnlysDt_Type AcctAnlysDt {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AvgLdgrBal_Type AvgLdgrBal {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AvgColBal_Type AvgColBal {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// BalResrvAmt_Type carries only a decimal text value with no attributes, unlike
        /// AnlysCostAmt_Type at Order 4, which also has the JHANull and Rstr attributes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public BalResrvAmt_Type BalResrvAmt {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public AnlysCostAmt_Type AnlysCostAmt {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// EarnBal, NetProfAmt and ReqBal at Orders 5 to 7, and AnlysTotChg at 8, each use a
        /// text-only decimal wrapper with no attributes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public EarnBal_Type EarnBal {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public NetProfAmt_Type NetProfAmt {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ReqBal_Type ReqBal {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public AnlysTotChg_Type AnlysTotChg {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// Ver_1 comes after all the data elements at Order 9, one step before the open slot.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Ver_1_CType Ver_1 {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// Order 10 puts the open slot last, so same-namespace elements that match no named member
        /// are gathered only after all the named members.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        public System.Xml.XmlElement[] Any {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
    }
}
