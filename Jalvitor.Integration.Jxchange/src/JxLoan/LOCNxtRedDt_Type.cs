/*
 * Carries one date for XML serialization: XmlSerializer writes JHANull and Rstr as attributes and
 * Value as element text, where DataType "date" keeps only the year, month and day, so any time of
 * day on Value is dropped.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
  /// <remarks/>
  [Serializable]
  [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class LOCNxtRedDt_Type : INotifyPropertyChanged
  {
    private string jHANullField;
    private string rstrField;
    private DateTime valueField;

    /// <remarks/>
    [XmlAttribute]
    public string JHANull { set; get; }

    /// <remarks/>
    [XmlAttribute]
    public string Rstr { set; get; }

    /// <remarks/>
    [XmlText(DataType = "date")]
    public DateTime Value { set; get; }

    /// <remarks/>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <remarks/>
    protected void RaisePropertyChanged(string propertyName) {}
  }
}
