/*
 * Maps one XML element to a DateTime, with JHANull and Rstr as attributes; the "date" DataType
 * makes XmlSerializer write Value as year, month and day only, and an unset Value is written as
 * the DateTime minimum.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
  /// <remarks/>
  [Serializable]
  [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class LnFeeAssmntDt_Type : INotifyPropertyChanged
  {
    private string jHANullField;
    private string rstrField;
    private DateTime valueField;

    /// <remarks/>
    [XmlAttribute]
    public string JHANull { get; set; }

    /// <remarks/>
    [XmlAttribute]
    public string Rstr { get; set; }

    /// <remarks/>
    [XmlText(DataType = "date")]
    public DateTime Value { get; set; }

    /// <remarks/>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <remarks/>
    protected void RaisePropertyChanged(string propertyName) {}
  }
}
