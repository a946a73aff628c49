/*
 * Holds free string text for one XML element, with JHANull and Rstr mapped to attributes; because
 * Value is a string, XmlSerializer passes the text through without checking it, and a null Value
 * leaves the element with no text.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
  /// <remarks/>
  [Serializable]
  [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class LOCRedRvwFreqUnits_Type : INotifyPropertyChanged
  {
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
