namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ErrOvrRd_CType {
        
        private ErrCode_Type errCodeField;
        
        private Ver_1_CType ver_1Field;
        
        private BusSvcType_Type busSvcTypeField;
        
        private Ver_2_CType ver_2Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Sequence is ErrCode, Ver_1, BusSvcType, Ver_2, then Any. The Ver_1 and Ver_2 positions
        /// fix where later-added elements fall, so new members must keep this Order numbering.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ErrCode_Type ErrCode {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Ver_1_CType Ver_1 {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public BusSvcType_Type BusSvcType {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Ver_2_CType Ver_2 {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        /// <summary>
        /// Order=4 keeps unmatched jXchange elements after Ver_2. They are collected only when they
        /// appear in that trailing position of the sequence.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        public System.Xml.XmlElement[] Any {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ErrOvrRd_CType() {
        }
    }
}
