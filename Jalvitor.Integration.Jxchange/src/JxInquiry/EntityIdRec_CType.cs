/*
 * Holds one identification entry: a name, a value and an issuing country, plus a confidence score,
 * custom data, version data and unrecognized elements, written as child elements in Order 0 to 6.
 * The same class is the EntityIdRec item both in the match-search request's EntityIdArray and in
 * EntityRec_CType's EntityIdArray. Changing it therefore changes both what is sent and what is
 * read back.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
   {
       using System.Xml.Serialization;
       
       
       [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
       public sealed class EntityIdRec_CType {
           
           private Name_Type idNameField;
           
           private Val_Type idValField;
           
           private Cntry_Type idIssCntryField;
           
           private EntityConfdScore_Type idConfdScoreField;
           
           private Custom_CType customField;
           
           private Ver_1_CType ver_1Field;
           
           private System.Xml.XmlElement[] anyField;
           
           [System.Xml.Serialization.XmlElementAttribute(Order=0)]
           public Name_Type IdName {
               get {
                   return this.idNameField;
               }
               set {
                   this.idNameField = value;
               }
           }
           
           /// <summary>
           /// IdVal uses Val_Type, which adds a JHANull attribute next to the text, unlike the
           /// plain string wrapper Name_Type used for IdName.
           /// </summary>
           [System.Xml.Serialization.XmlElementAttribute(Order=1)]
           public Val_Type IdVal {
               get {
                   return this.idValField;
               }
               set {
                   this.idValField = value;
               }
           }
           
           /// <summary>
           /// IdIssCntry reuses Cntry_Type, the same type that BlkCntryRec_CType.Cntry and the
           /// request's Cntry field use.
           /// </summary>
           [System.Xml.Serialization.XmlElementAttribute(Order=2)]
           public Cntry_Type IdIssCntry {
               get {
                   return this.idIssCntryField;
               }
               set {
                   this.idIssCntryField = value;
               }
           }
           
           [System.Xml.Serialization.XmlElementAttribute(Order=3)]
           public EntityConfdScore_Type IdConfdScore {
               get {
                   return this.idConfdScoreField;
               }
               set {
                   this.idConfdScoreField = value;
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
           /// Order 6 keeps the extra elements last. Orders here run to 6 rather than 5 because
           /// this class has one more named element than the address and alias records.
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
