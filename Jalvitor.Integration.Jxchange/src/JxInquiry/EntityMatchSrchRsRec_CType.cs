/*
 * Groups, for one EntityListCodeRec_CType, an EntityListDt value, a WhiteListType value, the
 * matched entity records and the country records, then custom data, version data and unrecognized
 * elements. Each property maps to a child element written in Order 0 to 7. The two arrays nest
 * EntityRec_CType and BlkCntryRec_CType records under wrapper elements, so one instance carries
 * the whole nested tree for that list code.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
   {
       using System.Xml.Serialization;

       [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
       public sealed class EntityMatchSrchRsRec_CType
       {

           /// <summary>
           /// The list code record is a single element here, while the match-search request takes
           /// an array of the same type.
           /// </summary>
           private EntityListCodeRec_CType entityListCodeRecField;

           private EntityListDt_Type entityListDtField;

           private WhiteListType_Type whiteListTypeField;

           private EntityRec_CType[] entityArrayField;

           private BlkCntryRec_CType[] blkCntryArrayField;

           private Custom_CType customField;

           private Ver_1_CType ver_1Field;

           private System.Xml.XmlElement[] anyField;

           [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
           public EntityListCodeRec_CType EntityListCodeRec
           {
               get
               {
                   return this.entityListCodeRecField;
               }
               set
               {
                   this.entityListCodeRecField = value;
               }
           }

           [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
           public EntityListDt_Type EntityListDt
           {
               get
               {
                   return this.entityListDtField;
               }
               set
               {
                   this.entityListDtField = value;
               }
           }

           [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
           public WhiteListType_Type WhiteListType
           {
               get
               {
                   return this.whiteListTypeField;
               }
               set
               {
                   this.whiteListTypeField = value;
               }
           }

           /// <summary>
           /// XmlArray with XmlArrayItem writes an EntityArray wrapper element holding one
           /// EntityRec element per entry. A null array omits the wrapper, while an empty array
           /// still writes it with no children.
           /// </summary>
           [System.Xml.Serialization.XmlArrayAttribute(Order = 3)]
           [System.Xml.Serialization.XmlArrayItemAttribute("EntityRec", IsNullable = false)]
           public EntityRec_CType[] EntityArray
           {
               get
               {
                   return this.entityArrayField;
               }
               set
               {
                   this.entityArrayField = value;
               }
           }

           /// <summary>
           /// BlkCntryArray follows the same wrapper pattern with BlkCntryRec items at Order 4.
           /// Readers should treat a null array and an empty one alike: a missing wrapper reads as
           /// null, and an empty wrapper reads as an empty array.
           /// </summary>
           [System.Xml.Serialization.XmlArrayAttribute(Order = 4)]
           [System.Xml.Serialization.XmlArrayItemAttribute("BlkCntryRec", IsNullable = false)]
           public BlkCntryRec_CType[] BlkCntryArray
           {
               get
               {
                   return this.blkCntryArrayField;
               }
               set
               {
                   this.blkCntryArrayField = value;
               }
           }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
            }
        }
        
           [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
           public Ver_1_CType Ver_1
           {
               get
               {
                   return this.ver_1Field;
               }
               set
               {
                   this.ver_1Field = value;
               }
           }

           /// <summary>
           /// Order 7 places unmatched shared-namespace elements after Ver_1, keeping them through
           /// a read and rewrite of the record.
           /// </summary>
           [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
           public System.Xml.XmlElement[] Any
           {
               get
               {
                   return this.anyField;
               }
               set
               {
                   this.anyField = value;
               }
           }
       }
   }
