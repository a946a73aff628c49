/*
 * Groups one document option format record for XML. It holds an ElecDocCode, a nested DocOptInfo
 * block, wrapped lists of DocLinkInfo and DocMktgInsertInfo entries, Custom and Ver_1 elements,
 * and a catch-all for unrecognized elements. The serializer writes the members in their Order
 * numbers, 0 through 6. Each property only stores and returns its private field.
 */
namespace JxCheckImage
{
  using System.Xml.Serialization;

  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class DocOptFormatInfo_CType {
    
    private ElecDocCode_Type elecDocCodeField;
    
    private DocOptInfo_CType docOptInfoField;
    
    private DocLinkInfo_CType[] docLinkArrayField;
    
    private DocMktgInsertInfo_CType[] docMktgInsertArrayField;
    
    private Custom_CType customField;
    
    private Ver_1_CType ver_1Field;
    
    private System.Xml.XmlElement[] anyField;
    
    /// <summary>
    /// Because Order is set here, XmlSerializer requires an Order on every element member, so any
    /// property added to this class needs one too.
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
    public DocOptInfo_CType DocOptInfo {
      get {
        return this.docOptInfoField;
      }
      set {
        this.docOptInfoField = value;
      }
    }
    
    /// <summary>
    /// Written as a DocLinkArray wrapper with one DocLinkInfo element per entry. Items are not
    /// nullable, so null entries are skipped rather than written as nil, and a null array leaves
    /// the wrapper out.
    /// </summary>
    [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
    [System.Xml.Serialization.XmlArrayItemAttribute("DocLinkInfo", IsNullable=false)]
    public DocLinkInfo_CType[] DocLinkArray {
      get {
        return this.docLinkArrayField;
      }
      set {
        this.docLinkArrayField = value;
      }
    }
    
    /// <summary>
    /// Wrapped the same way as DocLinkArray, with each entry named DocMktgInsertInfo.
    /// </summary>
    [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
    [System.Xml.Serialization.XmlArrayItemAttribute("DocMktgInsertInfo", IsNullable=false)]
    public DocMktgInsertInfo_CType[] DocMktgInsertArray {
      get {
        return this.docMktgInsertArrayField;
      }
      set {
        this.docMktgInsertArrayField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public Custom_CType Custom {
      get {
        return this.customField;
      }
      set {
        this.customField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public Ver_1_CType Ver_1 {
      get {
        return this.ver_1Field;
      }
      set {
        this.ver_1Field = value;
      }
    }
    
    /// <summary>
    /// On reading, elements in the declared namespace that no earlier member matches are kept here.
    /// They are written back last, after Ver_1, so they survive a round trip.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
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
