/*
 * Holds one alias of a matched entity; EntityRec_CType lists these under EntityAliasArray as
 * EntityAliasRec elements. It pairs an alias name with an entity type and a confidence score for
 * that alias. Custom data, version data and unrecognized elements follow, all written as child
 * elements in Order 0 to 5.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
   {
       using System.Xml.Serialization;
       
       
       [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
       public sealed class EntityAliasRec_CType {
           
           private ComName_Type aliasNameField;
           
           private EntityType_Type aliasTypeField;
           
           private EntityConfdScore_Type aliasConfdScoreField;
           
           private Custom_CType customField;
           
           private Ver_1_CType ver_1Field;
           
           private System.Xml.XmlElement[] anyField;
           
           [System.Xml.Serialization.XmlElementAttribute(Order=0)]
           public ComName_Type AliasName {
               get {
                   return this.aliasNameField;
               }
               set {
                   this.aliasNameField = value;
               }
           }
           
           /// <summary>
           /// AliasType reuses the EntityType_Type that EntityRec_CType.EntityType and the
           /// match-search request also use, so one value type serves the entity, its aliases and
           /// the search filter.
           /// </summary>
           [System.Xml.Serialization.XmlElementAttribute(Order=1)]
           public EntityType_Type AliasType {
               get {
                   return this.aliasTypeField;
               }
               set {
                   this.aliasTypeField = value;
               }
           }
           
           [System.Xml.Serialization.XmlElementAttribute(Order=2)]
           public EntityConfdScore_Type AliasConfdScore {
               get {
                   return this.aliasConfdScoreField;
               }
               set {
                   this.aliasConfdScoreField = value;
               }
           }

           /// <summary>
           /// Custom sits at Order 3 here but at other positions in sibling records (15 in
           /// EntityRec_CType, 1 in EntityNatPgmRec_CType), because each Order value counts only
           /// within its own class.
           /// </summary>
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
