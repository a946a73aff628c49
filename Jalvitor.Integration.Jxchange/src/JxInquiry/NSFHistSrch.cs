using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
[ExcludeFromCodeCoverage]
public sealed class RetRsnDesc_Type {
    
    private string valueField;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
        set {
            this.valueField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
[ExcludeFromCodeCoverage]
public sealed class NSFItemId_Type {
    
    private string jHANullField;

    private string rstrField;

    private string valueField;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull {
        set {
            this.jHANullField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr {
        set {
            this.rstrField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
        set {
            this.valueField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
[ExcludeFromCodeCoverage]
public sealed class NSFPdUnCol_Type {
    
    private string jHANullField;

    private string rstrField;

    private string valueField;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull {
        set {
            this.jHANullField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr {
        set {
            this.rstrField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
        set {
            this.valueField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
[ExcludeFromCodeCoverage]
public sealed class ExcDispCode_Type {
    
    private string jHANullField;

    private string rstrField;

    private string valueField;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull {
        set {
            this.jHANullField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr {
        set {
            this.rstrField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
        set {
            this.valueField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
[ExcludeFromCodeCoverage]
public sealed class ExcDispDesc_Type {
    
    private string rstrField;

    private string valueField;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr {
        set {
            this.rstrField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
        set {
            this.valueField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
[ExcludeFromCodeCoverage]
public sealed class ExcResolveType_Type {
    
    private string jHANullField;

    private string valueField;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull {
        set {
            this.jHANullField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
        set {
            this.valueField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
[ExcludeFromCodeCoverage]
public sealed class FeeTotAmt_Type {
    
    private string calculatedField;

    private string jHANullField;

    private string rstrField;

    private decimal valueField;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string calculated {
        set {
            this.calculatedField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull {
        set {
            this.jHANullField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr {
        set {
            this.rstrField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public decimal Value {
        set {
            this.valueField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.ServiceModel.MessageContractAttribute(WrapperName="NSFHistSrch", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
[ExcludeFromCodeCoverage]
public sealed class NSFHistSrchRequest {

    /// <remarks/>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public AccountId_CType AccountId;
    
    /// <remarks/>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public NSFStat_Type NSFStat;
    
    /// <remarks/>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public ChkNumStart_Type ChkNumStart;
    
    /// <remarks/>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public ChkNumEnd_Type ChkNumEnd;
    
    /// <remarks/>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public StartDt_Type StartDt;
    
    /// <remarks/>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public EndDt_Type EndDt;
    
    /// <remarks/>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public LowAmt_Type LowAmt;
    
    /// <remarks/>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public HighAmt_Type HighAmt;
    
    /// <remarks/>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public Custom_CType Custom;
    
    /// <remarks/>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=11)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public BrCode_Type BrCode;
    
    /// <remarks/>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=12)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public OffCode_Type OffCode;
    
    /// <remarks/>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=13)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public UnResolveOnly_Type UnResolveOnly;
    
    /// <remarks/>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=15)]
    [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
    [System.Xml.Serialization.XmlArrayItemAttribute("IncXtendElemInfo")]
    public IncXtendElemInfo_CType[] IncXtendElemArray;
    
    /// <remarks/>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=17)]
    [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public System.Xml.XmlElement[] Any;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.ServiceModel.MessageContractAttribute(WrapperName="NSFHistSrchResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
[ExcludeFromCodeCoverage]
public sealed class NSFHistSrchResponse {

    /// <remarks/>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public AccountId_CType AccountId;
    
    /// <remarks/>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
    [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
    [System.Xml.Serialization.XmlArrayItemAttribute("NSFHistSrchRec", IsNullable=false)]
    public NSFHistSrchRec_CType[] NSFHistSrchRecArray;
    
    /// <remarks/>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public Custom_CType Custom;
    
    /// <remarks/>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public BrCode_Type BrCode;
    
    /// <remarks/>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public OffCode_Type OffCode;
    
    /// <remarks/>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public NSFStat_Type NSFStat;
    
    /// <remarks/>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public ChkNumStart_Type ChkNumStart;
    
    /// <remarks/>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public ChkNumEnd_Type ChkNumEnd;
    
    /// <remarks/>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public StartDt_Type StartDt;
    
    /// <remarks/>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=11)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public EndDt_Type EndDt;
    
    /// <remarks/>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=12)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public LowAmt_Type LowAmt;
    
    /// <remarks/>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=13)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public HighAmt_Type HighAmt;
    
    /// <remarks/>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=14)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public UnResolveOnly_Type UnResolveOnly;
    
    /// <remarks/>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=18)]
    [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public System.Xml.XmlElement[] Any;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
[ExcludeFromCodeCoverage]
public sealed class AcctProtInqInfo_CType {
    
    private AccountId_CType accountIdField;

    private ProdCode_Type prodCodeField;

    private ProdDesc_Type prodDescField;

    private CurBal_Type curBalField;

    private AvlBal_Type avlBalField;

    private LOCLmt_Type lOCLmtField;

    private AcctProtType_Type acctProtTypeField;

    private AcctProtOrder_Type acctProtOrderField;

    private Custom_CType customAcctProtInqRecField;

    private Ver_1_CType ver_1Field;

    private System.Xml.XmlElement[] anyField;

    private string rstrField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true)]
    public AccountId_CType AccountId {
        set {
            this.accountIdField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1, IsNullable=true)]
    public ProdCode_Type ProdCode {
        set {
            this.prodCodeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=2, IsNullable=true)]
    public ProdDesc_Type ProdDesc {
        set {
            this.prodDescField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=3, IsNullable=true)]
    public CurBal_Type CurBal {
        set {
            this.curBalField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=4, IsNullable=true)]
    public AvlBal_Type AvlBal {
        set {
            this.avlBalField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=5, IsNullable=true)]
    public LOCLmt_Type LOCLmt {
        set {
            this.lOCLmtField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=6, IsNullable=true)]
    public AcctProtType_Type AcctProtType {
        set {
            this.acctProtTypeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=7, IsNullable=true)]
    public AcctProtOrder_Type AcctProtOrder {
        set {
            this.acctProtOrderField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
    public Custom_CType CustomAcctProtInqRec {
        set {
            this.customAcctProtInqRecField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=9)]
    public Ver_1_CType Ver_1 {
        set {
            this.ver_1Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
    public System.Xml.XmlElement[] Any {
        set {
            this.anyField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr {
        set {
            this.rstrField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
[ExcludeFromCodeCoverage]
public sealed class AcctProtType_Type {
    
    private string valueField;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
        set {
            this.valueField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
[ExcludeFromCodeCoverage]
public sealed class AcctProtOrder_Type {
    
    private int valueField;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public int Value {
        set {
            this.valueField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.ServiceModel.MessageContractAttribute(WrapperName="AcctProtInq", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
[ExcludeFromCodeCoverage]
public sealed class AcctProtInqRequest {

    /// <remarks/>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public Custom_CType Custom;

    /// <remarks/>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
    [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public System.Xml.XmlElement[] Any;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.ServiceModel.MessageContractAttribute(WrapperName="AcctProtInqResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
[ExcludeFromCodeCoverage]
public sealed class AcctProtInqResponse {

    /// <remarks/>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public AccountId_CType AccountId;
    
    /// <remarks/>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public ProdCode_Type ProdCode;
    
    /// <remarks/>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public ProdDesc_Type ProdDesc;
    
    /// <remarks/>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public CurBal_Type CurBal;
    
    /// <remarks/>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public AvlBal_Type AvlBal;
    
    /// <remarks/>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
    [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
    [System.Xml.Serialization.XmlArrayItemAttribute("AcctProtInqInfo", IsNullable=false)]
    public AcctProtInqInfo_CType[] AcctProtInqArray;
    
    /// <remarks/>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public Custom_CType Custom;
    
    /// <remarks/>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
    [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public System.Xml.XmlElement[] Any;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
[ExcludeFromCodeCoverage]
public sealed class XferSrcDestSrchRqInfo_CType {
    
    private RstrExcType_Type rstrExcTypeField;

    private Ver_1_CType ver_1Field;

    private System.Xml.XmlElement[] anyField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public RstrExcType_Type RstrExcType {
        set {
            this.rstrExcTypeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public Ver_1_CType Ver_1 {
        set {
            this.ver_1Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
    public System.Xml.XmlElement[] Any {
        set {
            this.anyField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
[ExcludeFromCodeCoverage]
public sealed class XferExclu_Type {
    
    private string jHANullField;

    private string valueField;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull {
        set {
            this.jHANullField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
        set {
            this.valueField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
[ExcludeFromCodeCoverage]
public sealed class XferSrcDestSrchInfo_CType {
    
    private AccountId_CType accountIdField;

    private CustId_Type custIdField;

    private PersonName_CType personNameField;

    private AcctTitleInfo_CType[] acctTitleArrayField;

    private ProdCode_Type prodCodeField;

    private ProdDesc_Type prodDescField;

    private XferSrcDestType_Type xferSrcDestTypeField;

    private Custom_CType customXferSrcSrchRecField;

    private Ver_1_CType ver_1Field;

    private XferSrcDestRstrInfo_CType[] xferSrcDestRstrArrayField;

    private Ver_2_CType ver_2Field;

    private System.Xml.XmlElement[] anyField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true)]
    public AccountId_CType AccountId {
        set {
            this.accountIdField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1, IsNullable=true)]
    public CustId_Type CustId {
        set {
            this.custIdField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=2, IsNullable=true)]
    public PersonName_CType PersonName {
        set {
            this.personNameField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
    [System.Xml.Serialization.XmlArrayItemAttribute("AcctTitleInfo")]
    public AcctTitleInfo_CType[] AcctTitleArray {
        set {
            this.acctTitleArrayField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=4, IsNullable=true)]
    public ProdCode_Type ProdCode {
        set {
            this.prodCodeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=5, IsNullable=true)]
    public ProdDesc_Type ProdDesc {
        set {
            this.prodDescField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public XferSrcDestType_Type XferSrcDestType {
        set {
            this.xferSrcDestTypeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public Custom_CType CustomXferSrcSrchRec {
        set {
            this.customXferSrcSrchRecField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
    public Ver_1_CType Ver_1 {
        set {
            this.ver_1Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=9)]
    [System.Xml.Serialization.XmlArrayItemAttribute("XferSrcDestRstrInfo", IsNullable=false)]
    public XferSrcDestRstrInfo_CType[] XferSrcDestRstrArray {
        set {
            this.xferSrcDestRstrArrayField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=10)]
    public Ver_2_CType Ver_2 {
        set {
            this.ver_2Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=11)]
    public System.Xml.XmlElement[] Any {
        set {
            this.anyField = value;
        }
    }
}
