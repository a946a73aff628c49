/*
 * Wraps one string written as the text of the EntityListDt element in EntityMatchSrchRsRec_CType;
 * the value stays a string with no parsing or format check, so callers read and write it as given.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
   {
       using System.Xml.Serialization;
       
       [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
       public sealed class EntityListDt_Type {
           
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
