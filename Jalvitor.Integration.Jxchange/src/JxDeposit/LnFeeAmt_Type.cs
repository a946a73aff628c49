using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <remarks/>
  [Serializable]
  [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class LnFeeAmt_Type : INotifyPropertyChanged
  {
    /// <summary>
    /// The fee amount is written as an invariant-culture decimal, and a scale such as 12.00 is
    /// kept. Because decimal has no null value, an unset amount is written as 0.
    /// </summary>
    private string jHANullField;
    private string rstrField;
    private decimal valueField;

    /// <remarks/>
    [XmlAttribute]
    public string JHANull { set; get; }

    /// <remarks/>
    [XmlAttribute]
    public string Rstr { set; get; }

    /// <remarks/>
    [XmlText]
    public decimal Value { set; get; }

    /// <remarks/>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <remarks/>
    protected void RaisePropertyChanged(string propertyName) {}
  }
}
