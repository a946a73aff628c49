/*
 * Serializes a decimal as element text, with JHANull and Rstr as attributes; since Value is a
 * non-nullable decimal, an element read with empty text cannot leave it unset, and deserialization
 * throws instead.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
  /// <remarks/>
  [Serializable]
  [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class LOCSchedRedAmt_Type : INotifyPropertyChanged
  {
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
