using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// Balance and date block for a time deposit. Members marked IsNullable=true may arrive as an
    /// empty element with xsi:nil="true" rather than being left out. The others are only written
    /// when set.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TimeDepBalDtInfo_CType {
        
        private HldAmt_Type hldAmtField;
        
        private LastMainDt_Type lastMainDtField;
        
        private Ver_1_CType ver_1Field;
        
        private LastDepDt_Type lastDepDtField;
        
        private LastDepAmt_Type lastDepAmtField;
        
        private Ver_2_CType ver_2Field;
        
        private MinBal_Type minBalField;
        
        private Ver_3_CType ver_3Field;
        
        private NetMemoPostAmt_Type netMemoPostAmtField;
        
        private Ver_4_CType ver_4Field;
        
        private LastTrnActDt_Type lastTrnActDtField;
        
        private ProjCurBal_Type projCurBalField;
        
        private CurQtrMinBal_Type curQtrMinBalField;
        
        private CurQtrMaxBal_Type curQtrMaxBalField;
        
        private Ver_5_CType ver_5Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// With IsNullable=true, a null here is written as xsi:nil instead of being omitted.
        /// Removing the flag changes what the peer receives for a missing hold amount.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public HldAmt_Type HldAmt {
            set { }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public LastMainDt_Type LastMainDt {
            set { }
        }
        
        /// <summary>
        /// Version marker between the first fields and those added later, as in the rate wrapper.
        /// LastDepDt and LastDepAmt belong after Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ver_1_CType Ver_1 {
            set { }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public LastDepDt_Type LastDepDt {
            set { }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public LastDepAmt_Type LastDepAmt {
            set { }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Ver_2_CType Ver_2 {
            set { }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public MinBal_Type MinBal {
            set { }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Ver_3_CType Ver_3 {
            set { }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public NetMemoPostAmt_Type NetMemoPostAmt {
            set { }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Ver_4_CType Ver_4 {
            set { }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public LastTrnActDt_Type LastTrnActDt {
            set { }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public ProjCurBal_Type ProjCurBal {
            set { }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public CurQtrMinBal_Type CurQtrMinBal {
            set { }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public CurQtrMaxBal_Type CurQtrMaxBal {
            set { }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public Ver_5_CType Ver_5 {
            set { }
        }
        
        /// <summary>
        /// Extension catch-all. It must keep the highest Order (15) so the named members ahead of
        /// it are matched first.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=15)]
        public System.Xml.XmlElement[] Any {
            set { }
        }
    }
}
