/*
 * Bundles the option settings that go with an ElecDocCode for XML exchange. These include
 * ElecDocDesc, Orientation, the watermark, border, margin, offset, color, logo, backer and
 * top-line settings, the page height and width, and ElecDocActType, followed by Custom, Ver_1 and
 * unrecognized elements. Each setting is its own small wrapper object, and the real value sits in
 * that wrapper's Value. The properties are plain accessors over private fields. XmlSerializer
 * writes the elements in Order 0 through 27.
 */
namespace JxCheckImage
{
  using System.Xml.Serialization;

  /// <summary>
  /// Once any member carries an Order, XmlSerializer demands one on every element member. A new
  /// property here needs its own Order number, or building the serializer fails.
  /// </summary>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class DocOptInfo_CType {
    
    private ElecDocCode_Type elecDocCodeField;
    
    private ElecDocDesc_Type elecDocDescField;
    
    private Orientation_Type orientationField;
    
    private UseWaterMarkType_Type useWaterMarkTypeField;
    
    private DrwBorderType_Type drwBorderTypeField;
    
    /// <summary>
    /// borderColorField and pgColorField share RGBColorId_Type but are serialized as separate
    /// BorderColor and PgColor elements.
    /// </summary>
    private RGBColorId_Type borderColorField;
    
    private PgNumLocCode_Type pgNumLocCodeField;
    
    private ButtonLocCode_Type buttonLocCodeField;
    
    /// <summary>
    /// The five MarginId_Type fields (top, bottom, left, right and link top) carry only text. Like
    /// Orientation, they have no JHANull or Rstr attributes.
    /// </summary>
    private MarginId_Type marginTopField;
    
    private MarginId_Type marginBottomField;
    
    private MarginId_Type marginLeftField;
    
    private MarginId_Type marginRightField;
    
    /// <summary>
    /// The two print offsets, ExtraTopLines, PgHeight and PgWidth all wrap an int. Their values
    /// default to 0 and are always written whenever the wrapper object exists.
    /// </summary>
    private PrtOffset_Type prtOffsetLeftField;
    
    private PrtOffset_Type prtOffsetTopField;
    
    private UsePgColorType_Type usePgColorTypeField;
    
    private RGBColorId_Type pgColorField;
    
    private MarginId_Type marginLinkTopField;
    
    private ExtraTopLines_Type extraTopLinesField;
    
    private UseLogoType_Type useLogoTypeField;
    
    private UsePgBackerType_Type usePgBackerTypeField;
    
    private RmvTopLineType_Type rmvTopLineTypeField;
    
    /// <summary>
    /// Reuses UseWaterMarkType_Type, so both watermark settings have the same shape. They still
    /// travel as separate elements, at Order 3 and Order 21.
    /// </summary>
    private UseWaterMarkType_Type useAddlWaterMarkTypeField;
    
    private Height_Type pgHeightField;
    
    private Width_Type pgWidthField;
    
    private ElecDocActType_Type elecDocActTypeField;
    
    private Custom_CType customField;
    
    private Ver_1_CType ver_1Field;
    
    private System.Xml.XmlElement[] anyField;
    
    /// <summary>
    /// A null wrapper property is left out of the output entirely, so a caller only needs to set
    /// the options it actually sends.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public ElecDocCode_Type ElecDocCode {
      get {
        return this.elecDocCodeField;
      }
      set {
        this.elecDocCodeField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public ElecDocDesc_Type ElecDocDesc {
      get {
        return this.elecDocDescField;
      }
      set {
        this.elecDocDescField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public Orientation_Type Orientation {
      get {
        return this.orientationField;
      }
      set {
        this.orientationField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public UseWaterMarkType_Type UseWaterMarkType {
      get {
        return this.useWaterMarkTypeField;
      }
      set {
        this.useWaterMarkTypeField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public DrwBorderType_Type DrwBorderType {
      get {
        return this.drwBorderTypeField;
      }
      set {
        this.drwBorderTypeField = value;
      }
    }
    
    /// <summary>
    /// BorderColor comes right after DrwBorderType at Order 5, while PgColor follows UsePgColorType
    /// at Order 15.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public RGBColorId_Type BorderColor {
      get {
        return this.borderColorField;
      }
      set {
        this.borderColorField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public PgNumLocCode_Type PgNumLocCode {
      get {
        return this.pgNumLocCodeField;
      }
      set {
        this.pgNumLocCodeField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public ButtonLocCode_Type ButtonLocCode {
      get {
        return this.buttonLocCodeField;
      }
      set {
        this.buttonLocCodeField = value;
      }
    }
    
    /// <summary>
    /// The four margins are written one after another at Order 8 to 11. MarginLinkTop has its own
    /// slot at Order 16.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
    public MarginId_Type MarginTop {
      get {
        return this.marginTopField;
      }
      set {
        this.marginTopField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=9)]
    public MarginId_Type MarginBottom {
      get {
        return this.marginBottomField;
      }
      set {
        this.marginBottomField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=10)]
    public MarginId_Type MarginLeft {
      get {
        return this.marginLeftField;
      }
      set {
        this.marginLeftField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=11)]
    public MarginId_Type MarginRight {
      get {
        return this.marginRightField;
      }
      set {
        this.marginRightField = value;
      }
    }
    
    /// <summary>
    /// PrtOffsetLeft at Order 12 is written before PrtOffsetTop at Order 13, and both use the same
    /// PrtOffset_Type wrapper.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Order=12)]
    public PrtOffset_Type PrtOffsetLeft {
      get {
        return this.prtOffsetLeftField;
      }
      set {
        this.prtOffsetLeftField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=13)]
    public PrtOffset_Type PrtOffsetTop {
      get {
        return this.prtOffsetTopField;
      }
      set {
        this.prtOffsetTopField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=14)]
    public UsePgColorType_Type UsePgColorType {
      get {
        return this.usePgColorTypeField;
      }
      set {
        this.usePgColorTypeField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=15)]
    public RGBColorId_Type PgColor {
      get {
        return this.pgColorField;
      }
      set {
        this.pgColorField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=16)]
    public MarginId_Type MarginLinkTop {
      get {
        return this.marginLinkTopField;
      }
      set {
        this.marginLinkTopField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=17)]
    public ExtraTopLines_Type ExtraTopLines {
      get {
        return this.extraTopLinesField;
      }
      set {
        this.extraTopLinesField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=18)]
    public UseLogoType_Type UseLogoType {
      get {
        return this.useLogoTypeField;
      }
      set {
        this.useLogoTypeField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=19)]
    public UsePgBackerType_Type UsePgBackerType {
      get {
        return this.usePgBackerTypeField;
      }
      set {
        this.usePgBackerTypeField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=20)]
    public RmvTopLineType_Type RmvTopLineType {
      get {
        return this.rmvTopLineTypeField;
      }
      set {
        this.rmvTopLineTypeField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=21)]
    public UseWaterMarkType_Type UseAddlWaterMarkType {
      get {
        return this.useAddlWaterMarkTypeField;
      }
      set {
        this.useAddlWaterMarkTypeField = value;
      }
    }
    
    /// <summary>
    /// PgHeight and PgWidth use Height_Type and Width_Type. Their int Value makes non-numeric text
    /// fail deserialization.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Order=22)]
    public Height_Type PgHeight {
      get {
        return this.pgHeightField;
      }
      set {
        this.pgHeightField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=23)]
    public Width_Type PgWidth {
      get {
        return this.pgWidthField;
      }
      set {
        this.pgWidthField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=24)]
    public ElecDocActType_Type ElecDocActType {
      get {
        return this.elecDocActTypeField;
      }
      set {
        this.elecDocActTypeField = value;
      }
    }
    
    /// <summary>
    /// Custom and Ver_1 follow every option element, at Order 25 and 26.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Order=25)]
    public Custom_CType Custom {
      get {
        return this.customField;
      }
      set {
        this.customField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=26)]
    public Ver_1_CType Ver_1 {
      get {
        return this.ver_1Field;
      }
      set {
        this.ver_1Field = value;
      }
    }
    
    /// <summary>
    /// Catch-all for elements in the declared namespace that no named property claims. It is
    /// written last at Order 27, so an unrecognized element that was read in is written back after
    /// all the known ones.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=27)]
    public System.Xml.XmlElement[] Any {
      get {
        return this.anyField;
      }
      set {
        this.anyField = value;
      }
    }
  }
}
