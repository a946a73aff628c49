/*
 * Wraps one string that becomes the text content of EntityRec_CType's EntityId element; nothing
 * checks or converts the value, so whatever string is assigned is written unchanged.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
   {
       using System.Xml.Serialization;
       
       [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
       public sealed class EntityId_Type {
           
           private string valueField;
           
           [System.Xml.Serialization.XmlTextAttribute()]
           public string Value {
               get {
                   return this.valueField;
               }
               set {
                   this.valueField = value;
               }
           }
       }
}
