using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MobPhoneInfo_CType {
        
        private MobPrvdCode_Type mobPrvdCodeField;
        
        private MobPrvdCodeDesc_Type mobPrvdCodeDescField;
        
        private MobPrvdDom_Type mobPrvdDomField;
        
        private MobBB_Type mobBBField;
        
        private MobSendTestText_Type mobSendTestTextField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// A null code is sent as xsi:nil="true" because IsNullable=true. Leaving the whole
        /// MobPhoneInfo null omits this block.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public MobPrvdCode_Type MobPrvdCode {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public MobPrvdCodeDesc_Type MobPrvdCodeDesc {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public MobPrvdDom_Type MobPrvdDom {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public MobBB_Type MobBB {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public MobSendTestText_Type MobSendTestText {
            get;
            set;
        }

        /// <summary>
        /// Ver_1 is not nillable, so it is left out when null. The fields before it are always
        /// written, either as values or as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Ver_1_CType Ver_1 {
            get;
            set;
        }

        /// <summary>
        /// Keeps unmatched elements from the same namespace so they are not lost when a message is
        /// read and written back.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        public System.Xml.XmlElement[] Any {
            get;
            set;
        }
    }
}
