/*
 * Holds one address of a matched entity; EntityRec_CType lists these under EntityAddrArray as
 * EntityAddrRec elements. Each property becomes a child element written in Order 0 to 5: the
 * address first, then a remark, the address confidence score, custom data, version data and any
 * unrecognized elements.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
   {
       using System.Xml.Serialization;
       
       
       [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
       public sealed class EntityAddrRec_CType {
           
           private Addr_CType entityAddrField;
           
           private Rmk_Type rmkField;
           
           private EntityConfdScore_Type addrConfdScoreField;
           
           private Custom_CType customField;
           
           private Ver_1_CType ver_1Field;
           
           private System.Xml.XmlElement[] anyField;
           
           /// <summary>
           /// These elements carry no IsNullable setting, so a null property is left out of the
           /// output rather than written empty. When reading, expect null for any element the
           /// incoming XML did not contain.
           /// </summary>
           [System.Xml.Serialization.XmlElementAttribute(Order=0)]
           public Addr_CType EntityAddr {
               get {
                   return this.entityAddrField;
               }
               set {
                   this.entityAddrField = value;
               }
           }
           
           [System.Xml.Serialization.XmlElementAttribute(Order=1)]
           public Rmk_Type Rmk {
               get {
                   return this.rmkField;
               }
               set {
                   this.rmkField = value;
               }
           }
           
           [System.Xml.Serialization.XmlElementAttribute(Order=2)]
           public EntityConfdScore_Type AddrConfdScore {
               get {
                   return this.addrConfdScoreField;
               }
               set {
                   this.addrConfdScoreField = value;
               }
           }

           [System.Xml.Serialization.XmlElementAttribute(Order=3)]
           public Custom_CType Custom {
               get {
                   return this.customField;
               }
               set {
                   this.customField = value;
               }
           }
           
           [System.Xml.Serialization.XmlElementAttribute(Order=4)]
           public Ver_1_CType Ver_1 {
               get {
                   return this.ver_1Field;
               }
               set {
                   this.ver_1Field = value;
               }
           }
           
           /// <summary>
           /// Order 5 puts these extra elements after Ver_1, so reading keeps anything unmatched
           /// from the shared namespace and writing emits it last.
           /// </summary>
           [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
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
