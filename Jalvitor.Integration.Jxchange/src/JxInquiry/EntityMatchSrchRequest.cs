/*
 * Defines the body of a match-search request message. The message contract wraps every field in
 * one EntityMatchSrch element in the shared namespace, and each public field becomes a body part
 * written in ascending Order. Search inputs cover list codes, a street address, country, birth
 * fields, entity type, confidence score, customer id and id records, followed by custom data, a
 * transaction reference and any extra elements. The IsNullable settings ask the XmlSerializer to
 * write null fields as nil elements rather than omit them.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
   {
       using System.Xml.Serialization;
       using System.ServiceModel;

       /// <summary>
       /// IsWrapped with WrapperName and WrapperNamespace puts all body members inside a single
       /// EntityMatchSrch element instead of sending them as separate top-level body elements.
       /// </summary>
       [System.ServiceModel.MessageContractAttribute(WrapperName = "EntityMatchSrch",
           WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
       public sealed class EntityMatchSrchRequest
       {

           /// <summary>
           /// Order values start at 2 and skip 17 and 19. Parts are sorted by Order, so only their
           /// relative order matters, and a new field must take a number that places it correctly
           /// among these.
           /// </summary>
           [System.ServiceModel.MessageBodyMemberAttribute(
               Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
           [System.Xml.Serialization.XmlArrayItemAttribute("EntityListCodeRec", IsNullable = false)]
           [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true)]
           public EntityListCodeRec_CType[] EntityListCodeArray;

           [System.ServiceModel.MessageBodyMemberAttribute(
               Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
           [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
           public StreetAddr1_Type StreetAddr1;

           [System.ServiceModel.MessageBodyMemberAttribute(
               Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
           [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
           public StreetAddr2_Type StreetAddr2;

           [System.ServiceModel.MessageBodyMemberAttribute(
               Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
           [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
           public City_Type City;

           [System.ServiceModel.MessageBodyMemberAttribute(
               Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
           [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
           public StateCode_Type StateCode;

           [System.ServiceModel.MessageBodyMemberAttribute(
               Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
           [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
           public PostalCode_Type PostalCode;

           [System.ServiceModel.MessageBodyMemberAttribute(
               Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 8)]
           [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
           public CntryType_Type CntryType;

           [System.ServiceModel.MessageBodyMemberAttribute(
               Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 9)]
           [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
           public Cntry_Type Cntry;

           [System.ServiceModel.MessageBodyMemberAttribute(
               Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 10)]
           [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
           public BirthDt_Type BirthDt;

           [System.ServiceModel.MessageBodyMemberAttribute(
               Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 11)]
           [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
           public BirthDtTolr_Type BirthDtTolr;

           [System.ServiceModel.MessageBodyMemberAttribute(
               Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 12)]
           [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
           public EntityType_Type EntityType;

           [System.ServiceModel.MessageBodyMemberAttribute(
               Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 13)]
           [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
           public EntityConfdScore_Type EntityConfdScore;

           [System.ServiceModel.MessageBodyMemberAttribute(
               Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 14)]
           [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
           public CustId_Type CustId;

           /// <summary>
           /// This uses the same EntityIdRec_CType as EntityRec_CType.EntityIdArray, so id entries
           /// read from a result can be placed here without conversion.
           /// </summary>
           [System.ServiceModel.MessageBodyMemberAttribute(
               Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 15)]
           [System.Xml.Serialization.XmlArrayItemAttribute("EntityIdRec", IsNullable = false)]
           [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true)]
           public EntityIdRec_CType[] EntityIdArray;

           [System.ServiceModel.MessageBodyMemberAttribute(
               Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 16)]
           [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
           public Custom_CType Custom;

           [System.ServiceModel.MessageBodyMemberAttribute(
               Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 18)]
           [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
           public TrnRef_Type TrnRef;

           /// <summary>
           /// Any takes unmatched elements from the shared namespace when the message is read, and
           /// writes them last, after TrnRef, when it is sent.
           /// </summary>
           [System.ServiceModel.MessageBodyMemberAttribute(
               Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 20)]
           [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
           public System.Xml.XmlElement[] Any;
       }
   }
