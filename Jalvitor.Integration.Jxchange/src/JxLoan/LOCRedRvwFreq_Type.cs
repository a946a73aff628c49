/*
 * Maps one XML element to an int: Value is its text, and JHANull and Rstr are attributes; on
 * reading, XmlSerializer parses the text as an XML integer, so non-numeric or empty text makes
 * deserialization fail.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
  /// <remarks/>
  [Serializable]
  [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class LOCRedRvwFreq_Type : INotifyPropertyChanged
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
