/*
 * Wraps a single ElecDocCode for XML, together with Custom and Ver_1 elements and a catch-all for
 * unrecognized elements, written in Order 0 to 3. The properties only store and return their
 * fields, and any that is left null is omitted from the output.
 */
namespace JxCheckImage
{
  using System.Xml.Serialization;

  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class ElecDocCodeInfo_CType {
    
    private ElecDocCode_Type elecDocCodeField;
    
    private Custom_CType customField;
    
    private Ver_1_CType ver_1Field;
    
    private System.Xml.XmlElement[] anyField;
    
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
    public Custom_CType Custom {
      get {
        return this.customField;
      }
      set {
        this.customField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public Ver_1_CType Ver_1 {
      get {
        return this.ver_1Field;
      }
      set {
        this.ver_1Field = value;
      }
    }
    
    /// <summary>
    /// When reading, elements in the declared namespace that match none of the three named members
    /// are collected here. They are written last, after Ver_1, so they survive a round trip
    /// unchanged.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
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
