/*
 * Wraps one string that becomes the text of EntityRec_CType's EntitySrcId element; it is a
 * separate type from EntityId_Type, although both hold a single unchecked string.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
   {
       using System.Xml.Serialization;

       [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
       public sealed class EntitySrcId_Type
       {

           private string valueField;

           [System.Xml.Serialization.XmlTextAttribute()]
           public string Value
           {
               get
               {
                   return this.valueField;
               }
               set
               {
                   this.valueField = value;
               }
           }
       }
   }
