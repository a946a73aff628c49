/*
 * Wraps one string that the XmlSerializer writes as the text content of its holding element; it
 * carries no attributes or child elements and performs no validation of the value.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
   {
       using System.Xml.Serialization;
       
       [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
       public sealed class EntityMatchListType_Type {
           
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
