/*
 * Wraps an int as element text with JHANull and Rstr attributes; because Value is not nullable,
 * XmlSerializer always writes a number, 0 when it has not been set, and throws on read if the text
 * is not an integer.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
  /// <remarks/>
  [Serializable]
  [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class LnFeeFreq_Type : INotifyPropertyChanged
  {
    private string jHANullField;
    private string rstrField;
    private int valueField;

    /// <remarks/>
    [XmlAttribute]
    public string JHANull { get; set; }

    /// <remarks/>
    [XmlAttribute]
    public string Rstr { get; set; }

    /// <remarks/>
    [XmlText]
    public int Value { get; set; }

    /// <remarks/>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <remarks/>
    protected void RaisePropertyChanged(string propertyName) {}
  }
}
