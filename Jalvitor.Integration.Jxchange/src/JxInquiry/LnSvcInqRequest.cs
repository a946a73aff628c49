/*
 * Defines the XML shape of the LnSvcInq request message and of the LnSvcTaxInfo_CType record, with
 * ten single-value wrapper types that each hold one scalar as element text. WCF wraps the
 * request's body members in one LnSvcInq element. XmlSerializer writes the record's members in
 * ascending Order, with Ver_1 and the Any catch-all at the end. Every class only holds values: a
 * setter stores whatever it is given, and a null reference member is left out of the output unless
 * it is marked IsNullable.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
/// <summary>
/// Every element member carries an explicit Order, and XmlSerializer throws when it builds the
/// serializer if a new member is added without one, so any addition must take an Order that fits
/// the 0 to 11 sequence.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class LnSvcTaxInfo_CType {
    
    /// <summary>
    /// The backing fields keep values exactly as set or deserialized, and the properties neither
    /// validate nor copy, so callers share the referenced wrapper objects.
    /// </summary>
    private SvcInv1099Rpt_Type svcInv1099RptField;
    
    private InvFedWithAmt_Type invFedWithAmtField;
    
    private InvStateWithAmt_Type invStateWithAmtField;
    
    private InvAltWithAcctId_Type invAltWithAcctIdField;
    
    private InvAltWithAcctType_Type invAltWithAcctTypeField;
    
    private InvFedWithAltRate_Type invFedWithAltRateField;
    
    private InvStateWithAltRate_Type invStateWithAltRateField;
    
    private InvWithEffDt_Type invWithEffDtField;
    
    private InvFedWithLastYr_Type invFedWithLastYrField;
    
    private InvStateWithLastYr_Type invStateWithLastYrField;
    
    private Ver_1_CType ver_1Field;
    
    /// <summary>
    /// This field receives every child element in the schema namespace that no named member
    /// matches. Such elements survive a deserialize and serialize round trip instead of being
    /// dropped, while unmatched elements from other namespaces are not captured here.
    /// </summary>
    private System.Xml.XmlElement[] anyField;
    
    /// <summary>
    /// Order sets the sequence in which XmlSerializer writes the elements, so renumbering or
    /// reordering these members changes the XML produced.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public SvcInv1099Rpt_Type SvcInv1099Rpt {
        get {
            return this.svcInv1099RptField;
        }
        set {
            this.svcInv1099RptField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public InvFedWithAmt_Type InvFedWithAmt {
        get {
            return this.invFedWithAmtField;
        }
        set {
            this.invFedWithAmtField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public InvStateWithAmt_Type InvStateWithAmt {
        get {
            return this.invStateWithAmtField;
        }
        set {
            this.invStateWithAmtField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public InvAltWithAcctId_Type InvAltWithAcctId {
        get {
            return this.invAltWithAcctIdField;
        }
        set {
            this.invAltWithAcctIdField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public InvAltWithAcctType_Type InvAltWithAcctType {
        get {
            return this.invAltWithAcctTypeField;
        }
        set {
            this.invAltWithAcctTypeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public InvFedWithAltRate_Type InvFedWithAltRate {
        get {
            return this.invFedWithAltRateField;
        }
        set {
            this.invFedWithAltRateField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public InvStateWithAltRate_Type InvStateWithAltRate {
        get {
            return this.invStateWithAltRateField;
        }
        set {
            this.invStateWithAltRateField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public InvWithEffDt_Type InvWithEffDt {
        get {
            return this.invWithEffDtField;
        }
        set {
            this.invWithEffDtField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
    public InvFedWithLastYr_Type InvFedWithLastYr {
        get {
            return this.invFedWithLastYrField;
        }
        set {
            this.invFedWithLastYrField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=9)]
    public InvStateWithLastYr_Type InvStateWithLastYr {
        get {
            return this.invStateWithLastYrField;
        }
        set {
            this.invStateWithLastYrField = value;
        }
    }
    
    /// <summary>
    /// Ver_1 follows the ten scalar wrappers at Order 10, so a new named member has to be numbered
    /// relative to it and to Any at 11.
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
    /// Any comes last at Order 11. On output its elements are written in array order after Ver_1,
    /// and a null array writes nothing.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=11)]
    public System.Xml.XmlElement[] Any {
        get {
            return this.anyField;
        }
        set {
            this.anyField = value;
        }
    }
}

/// <summary>
/// The string is written as the element's text content. A null Value gives an empty element, while
/// a null SvcInv1099Rpt reference on the parent omits the element entirely.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class SvcInv1099Rpt_Type {
    
    private string valueField;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}

/// <summary>
/// The decimal is written as element text in invariant form, so 12.50m goes out as "12.50" with a
/// period, keeping its scale. A decimal cannot be null, so an unset wrapper writes 0; to leave the
/// amount out, keep the parent's reference null.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class InvFedWithAmt_Type {
    
    private decimal valueField;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public decimal Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}

/// <summary>
/// This has the same decimal-as-text shape as InvFedWithAmt_Type: a wrapper that exists but was
/// never given a Value writes 0.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class InvStateWithAmt_Type {
    
    private decimal valueField;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public decimal Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}

/// <summary>
/// The string goes out as element text. A null Value still emits the element, empty, as long as the
/// wrapper itself is not null.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class InvAltWithAcctId_Type {
    
    private string valueField;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}

/// <summary>
/// This string wrapper follows the same rule as InvAltWithAcctId_Type: only a null wrapper
/// reference removes the element.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class InvAltWithAcctType_Type {
    
    private string valueField;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}

/// <summary>
/// The decimal is written as invariant text; an unset Value appears as 0 rather than being omitted.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class InvFedWithAltRate_Type {
    
    private decimal valueField;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public decimal Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}

/// <summary>
/// This is the decimal text wrapper again, with default 0 written when the wrapper exists but holds
/// no assigned value.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class InvStateWithAltRate_Type {
    
    private decimal valueField;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public decimal Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}

/// <summary>
/// DataType "date" makes XmlSerializer write only the calendar date, so any time-of-day part of
/// Value is dropped on output and reads back as midnight. An unset Value writes the date of
/// DateTime.MinValue.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class InvWithEffDt_Type {
    
    private System.DateTime valueField;
    
    [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
    public System.DateTime Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}

/// <summary>
/// This decimal-as-text wrapper behaves like the others: a null wrapper reference omits the
/// element, and an unset Value writes 0.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class InvFedWithLastYr_Type {
    
    private decimal valueField;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public decimal Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}

/// <summary>
/// This decimal wrapper follows the same omission and zero-default rules as InvFedWithLastYr_Type.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class InvStateWithLastYr_Type {
    
    private decimal valueField;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public decimal Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}
    
    /// <summary>
    /// IsWrapped with WrapperName puts all body members inside one LnSvcInq element in the schema
    /// namespace. MessageBodyMember Order sets their sequence, and only the relative order counts,
    /// so the numbers need not be consecutive. The Xml* attributes below take effect when the
    /// operation serializes with XmlSerializer.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="LnSvcInq", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class LnSvcInqRequest
    {
    
        /// <summary>
        /// Because of IsNullable, a null array is still written as a wrapper element carrying
        /// xsi:nil. Otherwise each entry becomes an IncXtendElemInfo child, and an empty array
        /// gives an empty wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("IncXtendElemInfo")]
        public IncXtendElemInfo_CType[] IncXtendElemArray;
    
        /// <summary>
        /// A null Custom is sent as a nil element rather than left out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
    
        /// <summary>
        /// This member carries extra elements in the schema namespace after the named members; a
        /// null array sends none.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
