/*
 * Wraps a decimal in an XML element whose text is Value, with JHANull and Rstr as attributes;
 * XmlSerializer formats Value with invariant XML number rules, so the text never carries group
 * separators or a culture-specific decimal comma.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
  /// <remarks/>
  [Serializable]
  [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class LOCRedPct_Type : INotifyPropertyChanged
  {
    private string jHANullField;
    private string rstrField;
    private decimal valueField;

    /// <remarks/>
    [XmlAttribute]
    public string JHANull { get; set; }

    /// <remarks/>
    [XmlAttribute]
    public string Rstr { get; set; }

    /// <remarks/>
    [XmlText]
    public decimal Value { get; set; }

    /// <remarks/>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <remarks/>
    protected void RaisePropertyChanged(string propertyName) {}
  }
}
