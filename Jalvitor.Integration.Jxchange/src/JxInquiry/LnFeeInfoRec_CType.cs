namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System;
    using System.ComponentModel;
    using System.Xml;
    using System.Xml.Serialization;

  /// <remarks/>
  [Serializable]
  [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class LnFeeInfoRec_CType : INotifyPropertyChanged
  {
    /// <summary>
    /// Every member has an Order, and XmlSerializer requires that once any member uses Order.
    /// Elements are written and expected in ascending Order from 0 to 16. New members need a unique
    /// Order, or serialization fails.
    /// </summary>
    private LnFeeText_Type lnFeeTextField;
    private LnFeeCode_Type lnFeeCodeField;
    private LnFeeAmt_Type lnFeeAmtField;
    private LnFeeAssmntDt_Type lnFeeAssmntDtField;
    private LnFeeFreq_Type lnFeeFreqField;
    private LnFeeFreqUnits_Type lnFeeFreqUnitsField;
    private LnFeeDayOfMonth_Type lnFeeDayOfMonthField;
    private LnFeeChgCode_Type lnFeeChgCodeField;
    private Ver_1_CType ver_1Field;
    private NxtPayDt_Type lnFeeNxtPayDtField;
    private LastPmtDt_Type lnFeeLastPmtDtField;
    private LnFeeRemAmt_Type lnFeeRemAmtField;
    private LnFeeCaplze_Type lnFeeCaplzeField;
    private LnFeeId_Type lnFeeIdField;
    private LnFeeStat_Type lnFeeStatField;
    private Ver_2_CType ver_2Field;
    /// <summary>
    /// Any is last at Order 16. It collects any other elements in the jxchange namespace that
    /// follow Ver_2 when reading, and writes them back out. This keeps unknown content through a
    /// round trip.
    /// </summary>
    private XmlElement[] anyField;

    /// <remarks/>
    [XmlElement(IsNullable = true, Order = 0)]
    public LnFeeText_Type LnFeeText { set; private get; }

    /// <remarks/>
    [XmlElement(IsNullable = true, Order = 1)]
    public LnFeeCode_Type LnFeeCode { set; private get; }

    /// <remarks/>
    [XmlElement(IsNullable = true, Order = 2)]
    public LnFeeAmt_Type LnFeeAmt { set; private get; }

    /// <remarks/>
    [XmlElement(IsNullable = true, Order = 3)]
    public LnFeeAssmntDt_Type LnFeeAssmntDt { set; private get; }

    /// <remarks/>
    [XmlElement(IsNullable = true, Order = 4)]
    public LnFeeFreq_Type LnFeeFreq { set; private get; }

    /// <remarks/>
    [XmlElement(IsNullable = true, Order = 5)]
    public LnFeeFreqUnits_Type LnFeeFreqUnits { set; private get; }

    /// <remarks/>
    [XmlElement(IsNullable = true, Order = 6)]
    public LnFeeDayOfMonth_Type LnFeeDayOfMonth { set; private get; }

    /// <remarks/>
    [XmlElement(IsNullable = true, Order = 7)]
    public LnFeeChgCode_Type LnFeeChgCode { set; private get; }

    /// <remarks/>
    [XmlElement(Order = 8)]
    public Ver_1_CType Ver_1 { set; private get; }

    /// <remarks/>
    [XmlElement(Order = 9)]
    public NxtPayDt_Type LnFeeNxtPayDt { set; private get; }

    /// <remarks/>
    [XmlElement(Order = 10)]
    public LastPmtDt_Type LnFeeLastPmtDt { set; private get; }

    /// <remarks/>
    [XmlElement(Order = 11)]
    public LnFeeRemAmt_Type LnFeeRemAmt { set; private get; }

    /// <remarks/>
    [XmlElement(Order = 12)]
    public LnFeeCaplze_Type LnFeeCaplze { set; private get; }

    /// <remarks/>
    [XmlElement(Order = 13)]
    public LnFeeId_Type LnFeeId { set; private get; }

    /// <remarks/>
    [XmlElement(Order = 14)]
    public LnFeeStat_Type LnFeeStat { set; private get; }

    /// <remarks/>
    [XmlElement(Order = 15)]
    public Ver_2_CType Ver_2 { set; private get; }

    /// <remarks/>
    [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 16)]
    public XmlElement[] Any { set; private get; }

    /// <remarks/>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <remarks/>
    protected void RaisePropertyChanged(string propertyName) {}
  }
}
