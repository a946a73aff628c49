using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TimeDepRenInfo_CType {
        
        /// <summary>
        /// Fields before Ver_1 make up the base schema. RenTermFreq and RenTermUnits come after
        /// Ver_1, and Ver_2 closes that group. The Order values must keep this sequence, because
        /// the serializer reads the elements in Order sequence.
        /// </summary>
        private LastRenDt_Type lastRenDtField;
        
        private RenCode_Type renCodeField;
        
        private OvrrdRenCode_Type ovrrdRenCodeField;
        
        private OvrrdRenRate_Type ovrrdRenRateField;
        
        private OvrrdRenRateNum_Type ovrrdRenRateNumField;
        
        private RenToProdCode_Type renToProdCodeField;
        
        private Ver_1_CType ver_1Field;
        
        private TermCnt_Type renTermFreqField;
        
        private TermUnits_Type renTermUnitsField;
        
        private Ver_2_CType ver_2Field;
        
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// With IsNullable=true, the element written for a null value carries xsi:nil="true"
        /// instead of being left out. On reading, xsi:nil produces a null property, so nil and
        /// absent both end up as null here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public LastRenDt_Type LastRenDt {
            set {
                this.lastRenDtField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public RenCode_Type RenCode {
            set {
                this.renCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public OvrrdRenCode_Type OvrrdRenCode {
            set {
                this.ovrrdRenCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public OvrrdRenRate_Type OvrrdRenRate {
            set {
                this.ovrrdRenRateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public OvrrdRenRateNum_Type OvrrdRenRateNum {
            set {
                this.ovrrdRenRateNumField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public RenToProdCode_Type RenToProdCode {
            set {
                this.renToProdCodeField = value;
            }
        }

        /// <summary>
        /// The Ver_1 marker is not nullable. When it is null it is simply left out, unlike the
        /// nullable elements around it, which are written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Ver_1_CType Ver_1 {
            set {
                this.ver_1Field = value;
            }
        }

        /// <summary>
        /// RenTermFreq reuses TermCnt_Type and RenTermUnits reuses TermUnits_Type, so their content
        /// rules come from those shared types.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public TermCnt_Type RenTermFreq {
            set {
                this.renTermFreqField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public TermUnits_Type RenTermUnits {
            set {
                this.renTermUnitsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Ver_2_CType Ver_2 {
            set {
                this.ver_2Field = value;
            }
        }

        /// <summary>
        /// Order=10 keeps this capture after Ver_2. Any extension elements from this namespace that
        /// follow the known ones land here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        public System.Xml.XmlElement[] Any {
            set {
                this.anyField = value;
            }
        }
    }
}
