using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <remarks/>
  [Serializable]
  [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class LnFeeFreq_Type : INotifyPropertyChanged
  {
    /// <summary>
    /// The frequency is a non-nullable int, so an unset frequency is written as 0. Text that is not
    /// an integer fails on read. JHANull and Rstr are written as attributes.
    /// </summary>
    private string jHANullField;
    private string rstrField;
    private int valueField;

    /// <remarks/>
    [XmlAttribute]
    public string JHANull { set; get; }

    /// <remarks/>
    [XmlAttribute]
    public string Rstr { set; get; }

    /// <remarks/>
    [XmlText]
    public int Value { set; get; }

    /// <remarks/>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <remarks/>
    protected void RaisePropertyChanged(string propertyName) {}
  }
}
