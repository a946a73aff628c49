/*
 * Defines the XML-serializable value types and wrapped WCF message contracts for adding and
 * modifying escrow records. Each *_Type class holds one value written as element text (a date, a
 * long, a decimal or a string). Most of them also carry two optional string attributes, and all of
 * them declare INotifyPropertyChanged. EscrwAddRequest and EscrwModRequest nest these types as
 * body members, and EscrwAddResponse returns an EscrwId_Type. Body members are emitted as children
 * of the wrapper element in ascending Order, and any unmatched elements in the shared namespace go
 * to each contract's Any array.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
  /// <summary>
  /// A date value with two optional attributes. XmlType places the schema type in the shared
  /// namespace, so a serializer emits the text and both attributes under that namespace rather than
  /// the default empty one.
  /// </summary>
  [Serializable]
  [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class StateWithEffDt_Type : INotifyPropertyChanged
  {
    /// <summary>
    /// Private fields are never read or written by XmlSerializer, which only maps public fields and
    /// properties. Only the attributed members below shape the XML.
    /// </summary>
    private string jHANullField;
    private string rstrField;
    private DateTime valueField;
    private PropertyChangedEventHandler propertyChanged;

    /// <summary>
    /// XmlAttribute maps this string to an attribute on the enclosing element instead of a child
    /// element. A null value leaves the attribute out of the output.
    /// </summary>
    [XmlAttribute]
    public string JHANull
    {
      // NoInlining keeps the JIT from folding this accessor into its caller, so it keeps its own
      // frame in stack traces and profilers.
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {

      }

    }

    [XmlAttribute]
    public string Rstr
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {

      }

    }

    /// <summary>
    /// DataType "date" writes the schema date form (year-month-day) as the element text. The time
    /// of day is dropped, so a value at 14:30 serializes as its calendar day alone.
    /// </summary>
    [XmlText(DataType = "date")]
    public DateTime Value
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {

      }

    }

    /// <summary>
    /// Explicit add and remove accessors take the place of the compiler-generated field-backed
    /// event, so subscribers go through these two bodies.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      add
      {

      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      remove
      {

      }

    }

    /// <summary>
    /// Protected in a sealed class, so no subclass can exist and only code inside this class can
    /// call it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected void RaisePropertyChanged(string propertyName)
    {

    }

    /// <summary>
    /// XmlSerializer needs a public parameterless constructor to create instances while reading
    /// XML, so every serialized type here declares one.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public StateWithEffDt_Type()
    {

    }

  }

  /// <summary>
  /// Same shape as the date variant, but its text content is a 64-bit integer.
  /// </summary>
  [Serializable]
  [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class StateWithAltAcctId_Type : INotifyPropertyChanged
  {
    private string jHANullField;
    private string rstrField;
    private long valueField;
    private PropertyChangedEventHandler propertyChanged;

    [XmlAttribute]
    public string JHANull
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {

      }

    }

    [XmlAttribute]
    public string Rstr
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {

      }

    }

    /// <summary>
    /// A long is written as plain invariant digits in the element text, for example 12345. Text
    /// that does not parse as a long makes deserialization fail.
    /// </summary>
    [XmlText]
    public long Value
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {

      }

    }

    public event PropertyChangedEventHandler PropertyChanged
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      add
      {

      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      remove
      {

      }

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected void RaisePropertyChanged(string propertyName)
    {

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public StateWithAltAcctId_Type()
    {

    }

  }

  /// <summary>
  /// The text content is a free string, with the same JHANull and Rstr attribute pair as its
  /// siblings.
  /// </summary>
  [Serializable]
  [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class StateWithAltAcctType_Type : INotifyPropertyChanged
  {
    private string jHANullField;
    private string rstrField;
    private string valueField;
    private PropertyChangedEventHandler propertyChanged;

    [XmlAttribute]
    public string JHANull
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {

      }

    }

    [XmlAttribute]
    public string Rstr
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {

      }

    }

    /// <summary>
    /// For a string, XmlText writes the value as-is with XML escaping, so "A&amp;B" becomes
    /// "A&amp;amp;B" on the wire.
    /// </summary>
    [XmlText]
    public string Value
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {

      }

    }

    public event PropertyChangedEventHandler PropertyChanged
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      add
      {

      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      remove
      {

      }

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected void RaisePropertyChanged(string propertyName)
    {

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public StateWithAltAcctType_Type()
    {

    }

  }

  /// <summary>
  /// Carries a decimal as text plus the same two optional attributes. The five decimal types that
  /// follow have identical members and differ only in their type name.
  /// </summary>
  [Serializable]
  [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class StateWithAltRate_Type : INotifyPropertyChanged
  {
    private string jHANullField;
    private string rstrField;
    private decimal valueField;
    private PropertyChangedEventHandler propertyChanged;

    [XmlAttribute]
    public string JHANull
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {

      }

    }

    [XmlAttribute]
    public string Rstr
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {

      }

    }

    /// <summary>
    /// Decimals are written with invariant culture, so the separator is '.' whatever the machine
    /// locale is. A value of 1234.50 serializes with its scale kept, as "1234.50".
    /// </summary>
    [XmlText]
    public decimal Value
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {

      }

    }

    public event PropertyChangedEventHandler PropertyChanged
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      add
      {

      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      remove
      {

      }

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected void RaisePropertyChanged(string propertyName)
    {

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public StateWithAltRate_Type()
    {

    }

  }

  /// <summary>
  /// Decimal text value with the attribute pair, structurally identical to StateWithAltRate_Type.
  /// </summary>
  [Serializable]
  [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class StateWithFixAmt_Type : INotifyPropertyChanged
  {
    private string jHANullField;
    private string rstrField;
    private decimal valueField;
    private PropertyChangedEventHandler propertyChanged;

    [XmlAttribute]
    public string JHANull
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {

      }

    }

    [XmlAttribute]
    public string Rstr
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {

      }

    }

    [XmlText]
    public decimal Value
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {

      }

    }

    public event PropertyChangedEventHandler PropertyChanged
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      add
      {

      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      remove
      {

      }

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected void RaisePropertyChanged(string propertyName)
    {

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public StateWithFixAmt_Type()
    {

    }

  }

  /// <summary>
  /// Decimal text value with the attribute pair. Only the type name separates it from the other
  /// decimal variants.
  /// </summary>
  [Serializable]
  [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class StateWithMTD_Type : INotifyPropertyChanged
  {
    private string jHANullField;
    private string rstrField;
    private decimal valueField;
    private PropertyChangedEventHandler propertyChanged;

    [XmlAttribute]
    public string JHANull
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {

      }

    }

    [XmlAttribute]
    public string Rstr
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {

      }

    }

    [XmlText]
    public decimal Value
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {

      }

    }

    public event PropertyChangedEventHandler PropertyChanged
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      add
      {

      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      remove
      {

      }

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected void RaisePropertyChanged(string propertyName)
    {

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public StateWithMTD_Type()
    {

    }

  }

  /// <summary>
  /// Decimal text value with the attribute pair, matching the layout of the preceding decimal types
  /// member for member.
  /// </summary>
  [Serializable]
  [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class StateWithQTD_Type : INotifyPropertyChanged
  {
    private string jHANullField;
    private string rstrField;
    private decimal valueField;
    private PropertyChangedEventHandler propertyChanged;

    [XmlAttribute]
    public string JHANull
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {

      }

    }

    [XmlAttribute]
    public string Rstr
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {

      }

    }

    [XmlText]
    public decimal Value
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {

      }

    }

    public event PropertyChangedEventHandler PropertyChanged
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      add
      {

      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      remove
      {

      }

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected void RaisePropertyChanged(string propertyName)
    {

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public StateWithQTD_Type()
    {

    }

  }

  /// <summary>
  /// Decimal text value with JHANull and Rstr attributes, laid out like its decimal siblings.
  /// </summary>
  [Serializable]
  [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class StateWithYTD_Type : INotifyPropertyChanged
  {
    private string jHANullField;
    private string rstrField;
    private decimal valueField;
    private PropertyChangedEventHandler propertyChanged;

    [XmlAttribute]
    public string JHANull
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {

      }

    }

    [XmlAttribute]
    public string Rstr
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {

      }

    }

    [XmlText]
    public decimal Value
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {

      }

    }

    public event PropertyChangedEventHandler PropertyChanged
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      add
      {

      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      remove
      {

      }

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected void RaisePropertyChanged(string propertyName)
    {

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public StateWithYTD_Type()
    {

    }

  }

  /// <summary>
  /// Decimal text value with the attribute pair. This is the last of the decimal variants that
  /// carry attributes.
  /// </summary>
  [Serializable]
  [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class StateWithLastYR_Type : INotifyPropertyChanged
  {
    private string jHANullField;
    private string rstrField;
    private decimal valueField;
    private PropertyChangedEventHandler propertyChanged;

    [XmlAttribute]
    public string JHANull
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {

      }

    }

    [XmlAttribute]
    public string Rstr
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {

      }

    }

    [XmlText]
    public decimal Value
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {

      }

    }

    public event PropertyChangedEventHandler PropertyChanged
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      add
      {

      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      remove
      {

      }

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected void RaisePropertyChanged(string propertyName)
    {

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public StateWithLastYR_Type()
    {

    }

  }

  /// <summary>
  /// String text value with the attribute pair, laid out like StateWithAltAcctType_Type.
  /// </summary>
  [Serializable]
  [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class StateWithStateCode_Type : INotifyPropertyChanged
  {
    private string jHANullField;
    private string rstrField;
    private string valueField;
    private PropertyChangedEventHandler propertyChanged;

    [XmlAttribute]
    public string JHANull
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {

      }

    }

    [XmlAttribute]
    public string Rstr
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {

      }

    }

    [XmlText]
    public string Value
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {

      }

    }

    public event PropertyChangedEventHandler PropertyChanged
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      add
      {

      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      remove
      {

      }

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected void RaisePropertyChanged(string propertyName)
    {

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public StateWithStateCode_Type()
    {

    }

  }

  /// <summary>
  /// String text value with the attribute pair, the same member layout as StateWithStateCode_Type.
  /// </summary>
  [Serializable]
  [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class StateWithStateDesc_Type : INotifyPropertyChanged
  {
    private string jHANullField;
    private string rstrField;
    private string valueField;
    private PropertyChangedEventHandler propertyChanged;

    [XmlAttribute]
    public string JHANull
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {

      }

    }

    [XmlAttribute]
    public string Rstr
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {

      }

    }

    [XmlText]
    public string Value
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {

      }

    }

    public event PropertyChangedEventHandler PropertyChanged
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      add
      {

      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      remove
      {

      }

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected void RaisePropertyChanged(string propertyName)
    {

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public StateWithStateDesc_Type()
    {

    }

  }

  /// <summary>
  /// Unlike the other StateWith types, this one declares no JHANull or Rstr attributes. Its element
  /// carries only the decimal text.
  /// </summary>
  [Serializable]
  [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class StateWithCycleAmt_Type : INotifyPropertyChanged
  {
    private decimal valueField;
    private PropertyChangedEventHandler propertyChanged;

    [XmlText]
    public decimal Value
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {

      }

    }

    public event PropertyChangedEventHandler PropertyChanged
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      add
      {

      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      remove
      {

      }

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected void RaisePropertyChanged(string propertyName)
    {

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public StateWithCycleAmt_Type()
    {

    }

  }

  /// <summary>
  /// Holds only a string identifier as element text. EscrwAddResponse returns it, and
  /// EscrwModRequest sends it back.
  /// </summary>
  [Serializable]
  [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class EscrwId_Type : INotifyPropertyChanged
  {
    private string valueField;
    private PropertyChangedEventHandler propertyChanged;

    [XmlText]
    public string Value
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {

      }

    }

    public event PropertyChangedEventHandler PropertyChanged
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      add
      {

      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      remove
      {

      }

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected void RaisePropertyChanged(string propertyName)
    {

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public EscrwId_Type()
    {

    }

  }

  /// <summary>
  /// Wrapped contract, so the body is a single EscrwAdd element in the shared namespace, and each
  /// member below becomes a child in ascending Order (1, 3, 4 … 10, 12). The numbers need not be
  /// contiguous, but reordering them changes the element sequence on the wire.
  /// </summary>
  [MessageContract(WrapperName = "EscrwAdd", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
  public sealed class EscrwAddRequest
  {
    /// <summary>
    /// XmlArray with IsNullable true writes a null array as an empty element marked xsi:nil="true"
    /// rather than leaving it out. Each entry is written as an ErrOvrRd child element.
    /// </summary>
    [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
    [XmlArray(IsNullable = true), XmlArrayItem("ErrOvrRd", IsNullable = false)]
    public ErrOvrRd_CType[] ErrOvrRdInfoArray;

    /// <summary>
    /// IsNullable true on XmlElement means a null reference is still emitted, as a nil-marked
    /// element. This holds for every nullable member in these contracts.
    /// </summary>
    [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
    [XmlElement(IsNullable = true)]
    public EscrwTypeCode_Type EscrwTypeCode;

    [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
    [XmlElement(IsNullable = true)]
    public EscrwInfoRec_CType EscrwInfoRec;

    [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
    [XmlElement(IsNullable = true)]
    public FldInsurInfoRec_CType FldInsurInfoRec;

    [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
    [XmlElement(IsNullable = true)]
    public EscrwPmtBalInfoRec_CType EscrwPmtBalInfoRec;

    [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
    [XmlElement(IsNullable = true)]
    public EscrwAnlysInfoRec_CType EscrwAnlysInfoRec;

    [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 8)]
    [XmlElement(IsNullable = true)]
    public FedWith_CType EscrwFedWith;

    [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 9)]
    [XmlElement(IsNullable = true)]
    public StateWith_CType EscrwStateWith;

    [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 10)]
    [XmlElement(IsNullable = true)]
    public Custom_CType Custom;

    /// <summary>
    /// XmlAnyElement gathers elements from the shared namespace that match no named member, so
    /// extra content survives a round trip instead of being dropped. It has the highest Order, so
    /// anything it holds is written after the named members.
    /// </summary>
    [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 12)]
    [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public XmlElement[] Any;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public EscrwAddRequest()
    {

    }

  }

  /// <summary>
  /// Wrapped response contract whose body is one EscrwAddResponse element. Its children come in
  /// Order 1, 2, 3, 5: identifier, status, custom data, then any extra elements.
  /// </summary>
  [MessageContract(WrapperName = "EscrwAddResponse", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
  public sealed class EscrwAddResponse
  {
    /// <summary>
    /// The identifier of the escrow record, in the same type that EscrwModRequest takes as input.
    /// </summary>
    [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
    [XmlElement(IsNullable = true)]
    public EscrwId_Type EscrwId;

    /// <summary>
    /// Status portion of the reply, serialized as a nil-marked element when absent, like the other
    /// nullable members.
    /// </summary>
    [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
    [XmlElement(IsNullable = true)]
    public RsStat_Type RsStat;

    [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
    [XmlElement(IsNullable = true)]
    public Custom_CType Custom;

    [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
    [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public XmlElement[] Any;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public EscrwAddResponse()
    {

    }

  }

  /// <summary>
  /// Wrapped modify contract named EscrwMod. It repeats the add request's record members and
  /// inserts EscrwId and Dlt before them, which shifts their Order values up by two. ActIntentKey
  /// and Any follow Custom.
  /// </summary>
  [MessageContract(WrapperName = "EscrwMod", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
  public sealed class EscrwModRequest
  {
    [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
    [XmlArray(IsNullable = true), XmlArrayItem("ErrOvrRd", IsNullable = false)]
    public ErrOvrRd_CType[] ErrOvrRdInfoArray;

    [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
    [XmlElement(IsNullable = true)]
    public EscrwTypeCode_Type EscrwTypeCode;

    /// <summary>
    /// Sent at Order 4, after the type code, so it identifies which record the following members
    /// apply to. It takes the value EscrwAddResponse returns.
    /// </summary>
    [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
    [XmlElement(IsNullable = true)]
    public EscrwId_Type EscrwId;

    /// <summary>
    /// Sits between the identifier and the record data at Order 5, so it comes before EscrwInfoRec
    /// in the serialized body.
    /// </summary>
    [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
    [XmlElement(IsNullable = true)]
    public Dlt_Type Dlt;

    [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
    [XmlElement(IsNullable = true)]
    public EscrwInfoRec_CType EscrwInfoRec;

    [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
    [XmlElement(IsNullable = true)]
    public FldInsurInfoRec_CType FldInsurInfoRec;

    [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 8)]
    [XmlElement(IsNullable = true)]
    public EscrwPmtBalInfoRec_CType EscrwPmtBalInfoRec;

    [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 9)]
    [XmlElement(IsNullable = true)]
    public EscrwAnlysInfoRec_CType EscrwAnlysInfoRec;

    [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 10)]
    [XmlElement(IsNullable = true)]
    public FedWith_CType EscrwFedWith;

    [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 11)]
    [XmlElement(IsNullable = true)]
    public StateWith_CType EscrwStateWith;

    [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 12)]
    [XmlElement(IsNullable = true)]
    public Custom_CType Custom;

    /// <summary>
    /// Order 14 places this after Custom (12). The gap at 13 leaves no element between them.
    /// </summary>
    [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 14)]
    [XmlElement(IsNullable = true)]
    public ActIntentKey_Type ActIntentKey;

    /// <summary>
    /// Collects unmatched elements in the shared namespace and is written last, at Order 16, after
    /// every named member.
    /// </summary>
    [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 16)]
    [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public XmlElement[] Any;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public EscrwModRequest()
    {

    }

  }
}
