/*
 * Wraps one string sent as the text of the TrnRef element in the match-search request; the class
 * neither generates nor checks the value, so callers supply it as is.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
   {
       using System.Xml.Serialization;

       [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
       public sealed class TrnRef_Type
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
