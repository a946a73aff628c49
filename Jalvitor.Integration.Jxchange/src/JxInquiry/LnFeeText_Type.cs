namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

  /// <remarks/>
  [Serializable]
  [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class LnFeeText_Type : INotifyPropertyChanged
  {
    /// <summary>
    /// The fee text is the element text, with JHANull and Rstr as attributes. A null Value gives an
    /// element with no text, which differs from the nil form the record uses for a null wrapper.
    /// </summary>
    private string jHANullField;
    private string rstrField;
    private string valueField;

    /// <remarks/>
    [XmlAttribute]
    public string JHANull { set; private get; }

    /// <remarks/>
    [XmlAttribute]
    public string Rstr { set; private get; }

    /// <remarks/>
    [XmlText]
    public string Value { set; private get; }

    /// <remarks/>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <remarks/>
    protected void RaisePropertyChanged(string propertyName) {}
  }
}
