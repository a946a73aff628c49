/*
 * Wraps one string written as the text of the WhiteListType element in EntityMatchSrchRsRec_CType;
 * the class keeps the string as given and checks it against no list of allowed values.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
   {
       using System.Xml.Serialization;
       
       [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
       public sealed class WhiteListType_Type {
           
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
