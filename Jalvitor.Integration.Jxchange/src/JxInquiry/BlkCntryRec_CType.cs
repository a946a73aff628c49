/*
 * Holds one country entry of a match-search record; EntityMatchSrchRsRec_CType lists these under
 * BlkCntryArray as BlkCntryRec elements. The XmlSerializer maps each property to a child element
 * in the namespace that every type here shares, and writes them in the Order sequence 0 to 5. The
 * class only stores what is assigned and has no other logic.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
   {
       using System.Xml.Serialization;

       [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
       public sealed class BlkCntryRec_CType
       {

           private Cntry_Type cntryField;

           private CntryType_Type cntryTypeField;

           private EntityConfdScore_Type cntryConfdScoreField;

           private Custom_CType customField;

           private Ver_1_CType ver_1Field;

           private System.Xml.XmlElement[] anyField;

           /// <summary>
           /// Once any member sets Order, the XmlSerializer requires Order on every serialized
           /// member of the class, so a new property without one makes building the serializer
           /// fail.
           /// </summary>
           [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
           public Cntry_Type Cntry
           {
               get
               {
                   return this.cntryField;
               }
               set
               {
                   this.cntryField = value;
               }
           }

           [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
           public CntryType_Type CntryType
           {
               get
               {
                   return this.cntryTypeField;
               }
               set
               {
                   this.cntryTypeField = value;
               }
           }

           [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
           public EntityConfdScore_Type CntryConfdScore
           {
               get
               {
                   return this.cntryConfdScoreField;
               }
               set
               {
                   this.cntryConfdScoreField = value;
               }
           }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
            }
        }
        
           [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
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
           /// On read, this collects child elements from the shared namespace that match no named
           /// property. On write, it emits them after Ver_1, so elements the class does not model
           /// survive a read-then-write round trip.
           /// </summary>
           [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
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
