/*
 * Holds one matched entity: its identifiers, type, confidence score, names and remark, three
 * exact-match values for aliases, addresses and ids, and four arrays of detail records. Custom
 * data, version data and unrecognized elements follow. EntityMatchSrchRsRec_CType lists these
 * under EntityArray as EntityRec elements. Each property maps to a child element written in Order
 * 0 to 17, and each array nests EntityNatPgmRec_CType, EntityAliasRec_CType, EntityAddrRec_CType
 * or EntityIdRec_CType records under its own wrapper element. The class only stores values;
 * nothing ties an exact-match value to its array.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
   {
       using System.Xml.Serialization;
       
       
       [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
       public sealed class EntityRec_CType {
           
           private EntityId_Type entityIdField;
           
           private EntitySrcId_Type entitySrcIdField;
           
           private EntityType_Type entityTypeField;
           
           private EntityConfdScore_Type entityConfdScoreField;
           
           private ComName_Type comNameField;
           
           private FirstName_Type firstNameField;
           
           private LastName_Type lastNameField;
           
           private Rmk_Type rmkField;
           
           private EntityExactMatchType_Type aliasExactMatchTypeField;
           
           private EntityExactMatchType_Type addrExactMatchTypeField;
           
           private EntityExactMatchType_Type idExactMatchTypeField;
           
           private EntityNatPgmRec_CType[] entityNatPgmArrayField;
           
           private EntityAliasRec_CType[] entityAliasArrayField;
           
           private EntityAddrRec_CType[] entityAddrArrayField;
           
           private EntityIdRec_CType[] entityIdArrayField;
           
           private Custom_CType customField;
           
           private Ver_1_CType ver_1Field;
           
           private System.Xml.XmlElement[] anyField;
           
           /// <summary>
           /// EntityId and EntitySrcId use separate string wrappers, EntityId_Type and
           /// EntitySrcId_Type, so the two values can differ and neither is derived from the other.
           /// </summary>
           [System.Xml.Serialization.XmlElementAttribute(Order=0)]
           public EntityId_Type EntityId {
               get {
                   return this.entityIdField;
               }
               set {
                   this.entityIdField = value;
               }
           }
           
           [System.Xml.Serialization.XmlElementAttribute(Order=1)]
           public EntitySrcId_Type EntitySrcId {
               get {
                   return this.entitySrcIdField;
               }
               set {
                   this.entitySrcIdField = value;
               }
           }
           
           /// <summary>
           /// EntityType uses the same EntityType_Type as the request's EntityType filter and
           /// EntityAliasRec_CType.AliasType, so a value read here can be sent back as a filter.
           /// </summary>
           [System.Xml.Serialization.XmlElementAttribute(Order=2)]
           public EntityType_Type EntityType {
               get {
                   return this.entityTypeField;
               }
               set {
                   this.entityTypeField = value;
               }
           }
           
           /// <summary>
           /// This score covers the entity as a whole; the alias, address, id and country records
           /// each carry their own EntityConfdScore_Type in a separate element.
           /// </summary>
           [System.Xml.Serialization.XmlElementAttribute(Order=3)]
           public EntityConfdScore_Type EntityConfdScore {
               get {
                   return this.entityConfdScoreField;
               }
               set {
                   this.entityConfdScoreField = value;
               }
           }
           
           /// <summary>
           /// ComName, FirstName and LastName are independent elements at Orders 4 to 6. None is
           /// computed from the others, and any of them may be null and then omitted from the
           /// output.
           /// </summary>
           [System.Xml.Serialization.XmlElementAttribute(Order=4)]
           public ComName_Type ComName {
               get {
                   return this.comNameField;
               }
               set {
                   this.comNameField = value;
               }
           }
           
           [System.Xml.Serialization.XmlElementAttribute(Order=5)]
           public FirstName_Type FirstName {
               get {
                   return this.firstNameField;
               }
               set {
                   this.firstNameField = value;
               }
           }
           
           [System.Xml.Serialization.XmlElementAttribute(Order=6)]
           public LastName_Type LastName {
               get {
                   return this.lastNameField;
               }
               set {
                   this.lastNameField = value;
               }
           }
           
           [System.Xml.Serialization.XmlElementAttribute(Order=7)]
           public Rmk_Type Rmk {
               get {
                   return this.rmkField;
               }
               set {
                   this.rmkField = value;
               }
           }
           
           /// <summary>
           /// The three exact-match properties share one wrapper type, and the serializer tells
           /// them apart only by element name, which comes from the property name. Renaming a
           /// property therefore changes the XML it reads and writes.
           /// </summary>
           [System.Xml.Serialization.XmlElementAttribute(Order=8)]
           public EntityExactMatchType_Type AliasExactMatchType {
               get {
                   return this.aliasExactMatchTypeField;
               }
               set {
                   this.aliasExactMatchTypeField = value;
               }
           }
           
           [System.Xml.Serialization.XmlElementAttribute(Order=9)]
           public EntityExactMatchType_Type AddrExactMatchType {
               get {
                   return this.addrExactMatchTypeField;
               }
               set {
                   this.addrExactMatchTypeField = value;
               }
           }
           
           [System.Xml.Serialization.XmlElementAttribute(Order=10)]
           public EntityExactMatchType_Type IdExactMatchType {
               get {
                   return this.idExactMatchTypeField;
               }
               set {
                   this.idExactMatchTypeField = value;
               }
           }
           
           /// <summary>
           /// Each detail array writes a wrapper named after the property with one item element per
           /// entry, here EntityNatPgmRec. On reading, a missing wrapper leaves the property null
           /// and an empty wrapper yields an empty array.
           /// </summary>
           [System.Xml.Serialization.XmlArrayAttribute(Order=11)]
           [System.Xml.Serialization.XmlArrayItemAttribute("EntityNatPgmRec", IsNullable=false)]
           public EntityNatPgmRec_CType[] EntityNatPgmArray {
               get {
                   return this.entityNatPgmArrayField;
               }
               set {
                   this.entityNatPgmArrayField = value;
               }
           }
           
           [System.Xml.Serialization.XmlArrayAttribute(Order=12)]
           [System.Xml.Serialization.XmlArrayItemAttribute("EntityAliasRec", IsNullable=false)]
           public EntityAliasRec_CType[] EntityAliasArray {
               get {
                   return this.entityAliasArrayField;
               }
               set {
                   this.entityAliasArrayField = value;
               }
           }
           
           [System.Xml.Serialization.XmlArrayAttribute(Order=13)]
           [System.Xml.Serialization.XmlArrayItemAttribute("EntityAddrRec", IsNullable=false)]
           public EntityAddrRec_CType[] EntityAddrArray {
               get {
                   return this.entityAddrArrayField;
               }
               set {
                   this.entityAddrArrayField = value;
               }
           }
           
           /// <summary>
           /// EntityIdArray has the same item name and record type as the request's EntityIdArray,
           /// so both sides of the search exchange the same EntityIdRec shape.
           /// </summary>
           [System.Xml.Serialization.XmlArrayAttribute(Order=14)]
           [System.Xml.Serialization.XmlArrayItemAttribute("EntityIdRec", IsNullable=false)]
           public EntityIdRec_CType[] EntityIdArray {
               get {
                   return this.entityIdArrayField;
               }
               set {
                   this.entityIdArrayField = value;
               }
           }

        /// <summary>
        /// Custom and Ver_1 follow the four arrays at Orders 15 and 16. Inserting a new element
        /// before them means renumbering them and Any to keep that position.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
            }
        }
        
           [System.Xml.Serialization.XmlElementAttribute(Order=16)]
           public Ver_1_CType Ver_1 {
               get {
                   return this.ver_1Field;
               }
               set {
                   this.ver_1Field = value;
               }
           }
           
           /// <summary>
           /// Any at Order 17 comes last, collecting unmatched shared-namespace elements on read
           /// and writing them after Ver_1.
           /// </summary>
           [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=17)]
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
