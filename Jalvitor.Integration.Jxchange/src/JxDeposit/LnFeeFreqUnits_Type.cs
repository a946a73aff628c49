using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <remarks/>
  [Serializable]
  [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class LnFeeFreqUnits_Type : INotifyPropertyChanged
  {
    /// <summary>
    /// The frequency units are kept as free text with no enumeration check, so any string
    /// round-trips. When Value is null, the element is written with its attributes only.
    /// </summary>
    private string jHANullField;
    private string rstrField;
    private string valueField;

    /// <remarks/>
    [XmlAttribute]
    public string JHANull { set; get; }

    /// <remarks/>
    [XmlAttribute]
    public string Rstr { set; get; }

    /// <remarks/>
    [XmlText]
    public string Value { set; get; }

    /// <remarks/>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <remarks/>
    protected void RaisePropertyChanged(string propertyName) {}
  }
}
