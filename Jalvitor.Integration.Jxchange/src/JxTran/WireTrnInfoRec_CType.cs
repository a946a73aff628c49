namespace Jalvitor.Integration.Jxchange.JxTran
{
    using System.Xml;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireTrnInfoRec_CType
    {
        
        private WireAmt_Type wireAmtField;

        private WireTrnType_Type wireTrnTypeField;

        private TaxId_Type taxIdField;

        private OffCode_Type offCodeField;

        private WireAnlysCode_Type wireAnlysCodeField;

        private WireFeeAmt_Type wireFeeAmtField;

        private WireTmpltDesc_Type wireTmpltDescField;

        private WireStat_Type wireStatField;

        private BrCode_Type brCodeField;

        private GLCostCtr_Type gLCostCtrField;

        private GLProdCode_Type gLProdCodeField;

        private WireNotType_Type wireNotTypeField;

        private WireTrfTypeCode_Type wireTrfTypeCodeField;

        private WireType_Type wireTypeField;

        private WireSubType_Type wireSubTypeField;

        private WireFuncType_Type wireFuncTypeField;

        private WireRefId_Type wireRefIdField;

        private WireSrc_Type wireSrcField;

        private IntnetFinInstId_Type intnetFinInstIdField;

        private WireRecvFinInstRtId_Type wireRecvFinInstRtIdField;

        private Addr_CType wireRecvFinInstAddrField;

        private WireRecvFinInstName_Type wireRecvFinInstNameField;

        private PersonName_CType wireOrignNameField;

        private Addr_CType wireOrignAddrField;

        private WireOthXferInfoRec_CType wireOthXferInfoRecField;

        private WireBenfInfoRec_CType wireBenfInfoRecField;

        private WireOrignInfoRec_CType wireOrignInfoRecField;

        private WireOrignToBenfInfoRec_CType wireOrignToBenfInfoRecField;

        private WireFinInstToFinInstInfoRec_CType wireFinInstToFinInstInfoRecField;

        private RmkInfo_CType[] wireRmkArrayField;

        private RmkInfo_CType[] wireInfoRmkArrayField;

        private WireSchedRec_CType[] wireSchedRecArrayField;

        private Custom_CType customField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public WireAmt_Type WireAmt
        {
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                this.wireAmtField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public WireTrnType_Type WireTrnType
        {
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                this.wireTrnTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TaxId_Type TaxId
        {
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                this.taxIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public OffCode_Type OffCode
        {
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                this.offCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public WireAnlysCode_Type WireAnlysCode
        {
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                this.wireAnlysCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public WireFeeAmt_Type WireFeeAmt
        {
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                this.wireFeeAmtField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public WireTmpltDesc_Type WireTmpltDesc
        {
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                this.wireTmpltDescField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public WireStat_Type WireStat
        {
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                this.wireStatField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public BrCode_Type BrCode
        {
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                this.brCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public GLCostCtr_Type GLCostCtr
        {
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                this.gLCostCtrField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public GLProdCode_Type GLProdCode
        {
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                this.gLProdCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public WireNotType_Type WireNotType
        {
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                this.wireNotTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public WireTrfTypeCode_Type WireTrfTypeCode
        {
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                this.wireTrfTypeCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public WireType_Type WireType
        {
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                this.wireTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public WireSubType_Type WireSubType
        {
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                this.wireSubTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public WireFuncType_Type WireFuncType
        {
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                this.wireFuncTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public WireRefId_Type WireRefId
        {
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                this.wireRefIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public WireSrc_Type WireSrc
        {
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                this.wireSrcField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public IntnetFinInstId_Type IntnetFinInstId
        {
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                this.intnetFinInstIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public WireRecvFinInstRtId_Type WireRecvFinInstRtId
        {
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                this.wireRecvFinInstRtIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public Addr_CType WireRecvFinInstAddr
        {
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                this.wireRecvFinInstAddrField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public WireRecvFinInstName_Type WireRecvFinInstName
        {
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                this.wireRecvFinInstNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public PersonName_CType WireOrignName
        {
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                this.wireOrignNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public Addr_CType WireOrignAddr
        {
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                this.wireOrignAddrField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public WireOthXferInfoRec_CType WireOthXferInfoRec
        {
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                this.wireOthXferInfoRecField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public WireBenfInfoRec_CType WireBenfInfoRec
        {
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                this.wireBenfInfoRecField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public WireOrignInfoRec_CType WireOrignInfoRec
        {
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                this.wireOrignInfoRecField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public WireOrignToBenfInfoRec_CType WireOrignToBenfInfoRec
        {
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                this.wireOrignToBenfInfoRecField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public WireFinInstToFinInstInfoRec_CType WireFinInstToFinInstInfoRec
        {
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                this.wireFinInstToFinInstInfoRecField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order=29)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RmkInfo")]
        public RmkInfo_CType[] WireRmkArray
        {
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                this.wireRmkArrayField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order=30)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RmkInfo")]
        public RmkInfo_CType[] WireInfoRmkArray
        {
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                this.wireInfoRmkArrayField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order=31)]
        [System.Xml.Serialization.XmlArrayItemAttribute("WireSchedRec", IsNullable=false)]
        public WireSchedRec_CType[] WireSchedRecArray
        {
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                this.wireSchedRecArrayField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public Custom_CType Custom
        {
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                this.customField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public Ver_1_CType Ver_1
        {
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                this.ver_1Field = value;
            }
        }

        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=34)]
        public System.Xml.XmlElement[] Any
        {
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                this.anyField = value;
            }
        }
    }
}
