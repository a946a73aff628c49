/*
 * XmlSerializer maps this composite to an element whose children are the wrapped AcctId and
 * AcctType values, then an optional Ver_1 block, then any further TPG-namespace elements, with
 * Rstr carried as an attribute. The properties store references only, so the child wrapper objects
 * are shared with whoever assigned them.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxTran
{
    /// <summary>
    /// Account key pair: AcctId and AcctType together identify the account, in that element order.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AccountId_CType {

      private AcctId_Type acctIdField;

      private AcctType_Type acctTypeField;

      private Ver_1_CType ver_1Field;

      private System.Xml.XmlElement[] anyField;

      private string rstrField;

      /// <summary>
      /// Once any member uses Order, XmlSerializer requires every element member to have one. A
      /// null child is omitted on write rather than sent empty.
      /// </summary>
      [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
      public AcctId_Type AcctId {
        get {
          return this.acctIdField;
        }
        set {
          this.acctIdField = value;
        }
      }

      [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
      public AcctType_Type AcctType {
        get {
          return this.acctTypeField;
        }
        set {
          this.acctTypeField = value;
        }
      }

      [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
      public Ver_1_CType Ver_1 {
        get {
          return this.ver_1Field;
        }
        set {
          this.ver_1Field = value;
        }
      }

      /// <summary>
      /// On read, unmatched TPG-namespace children land here. They are written back after Ver_1, so
      /// a round trip keeps them.
      /// </summary>
      [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
      public System.Xml.XmlElement[] Any {
        get {
          return this.anyField;
        }
        set {
          this.anyField = value;
        }
      }

      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string Rstr {
        get {
          return this.rstrField;
        }
        set {
          this.rstrField = value;
        }
      }
    }
}
