/*
 * Holds one SpecDesigNatPgm value attached to a matched entity; EntityRec_CType lists these under
 * EntityNatPgmArray as EntityNatPgmRec elements. Its four properties are written as child elements
 * in Order 0 to 3: the value first, then custom data, version data and unrecognized elements.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
   {
       using System.Xml.Serialization;

       [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
       public sealed class EntityNatPgmRec_CType
       {

           private SpecDesigNatPgm_Type specDesigNatPgmField;

           private Custom_CType customField;

           private Ver_1_CType ver_1Field;

           private System.Xml.XmlElement[] anyField;

           /// <summary>
           /// SpecDesigNatPgm is the only named data element, so a record with it left null
           /// serializes to just whichever of Custom, Ver_1 and Any are set.
           /// </summary>
           [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
           public SpecDesigNatPgm_Type SpecDesigNatPgm
           {
               get
               {
                   return this.specDesigNatPgmField;
               }
               set
               {
                   this.specDesigNatPgmField = value;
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
        
           [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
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
           /// Extra shared-namespace elements collected on read are written back last, after Ver_1.
           /// </summary>
           [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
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
