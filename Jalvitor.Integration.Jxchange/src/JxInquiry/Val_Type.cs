/*
 * Holds one value as element text, together with an optional JHANull attribute on the same
 * element; EntityIdRec_CType uses it for IdVal.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
   {
       using System.Xml.Serialization;
       
       [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
       public sealed class Val_Type {
           
           private string jHANullField;
           
           private string valueField;
           
           /// <summary>
           /// JHANull is written as an attribute only when it is non-null. It is an independent
           /// string, so nothing here clears or checks Value when it is set.
           /// </summary>
           [System.Xml.Serialization.XmlAttributeAttribute()]
           public string JHANull {
               get {
                   return this.jHANullField;
               }
               set {
                   this.jHANullField = value;
               }
           }
           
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
