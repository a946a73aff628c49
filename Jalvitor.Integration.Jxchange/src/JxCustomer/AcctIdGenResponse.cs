/*
 * Holds the body of one wrapped service response message as public fields, with no logic of its
 * own. When the message is written, the serializer takes each field in ascending Order and writes
 * it as one child element inside a single AcctIdGenResponse wrapper. All members use one XML
 * namespace. A final catch-all array holds extra same-namespace elements that match none of the
 * typed fields. Callers read or set the fields directly, and every typed field may be null.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Xml;
    using System.ServiceModel;
    
    
    /// <summary>
    /// With IsWrapped and WrapperName, the body members go under one AcctIdGenResponse element in
    /// the given namespace instead of sitting side by side in the SOAP body, so renaming the
    /// wrapper changes the element a receiver must look for.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="AcctIdGenResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class AcctIdGenResponse {
        
        /// <summary>
        /// Members are written in ascending Order value, so a member added between two existing
        /// ones needs an Order value between theirs. When the XML serializer is in use,
        /// IsNullable=true writes a null field as an empty element marked xsi:nil instead of
        /// leaving it out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxCustomer.AcctType_Type AcctType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxCustomer.SubCatType_Type SubCatType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxCustomer.BrCode_Type BrCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxCustomer.ProdCode_Type ProdCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxCustomer.OffCode_Type OffCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxCustomer.QtyNeeded_Type QtyNeeded;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxCustomer.GenAcctExpDt_Type GenAcctExpDt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxCustomer.ModulusCode_Type ModulusCode;
        
        /// <summary>
        /// Written as a GenAcctIdArray wrapper element with one GenAcctId child per entry. A null
        /// array gives a nil wrapper, while IsNullable=false on the items keeps a null entry from
        /// being written as a nil GenAcctId child.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("GenAcctId", IsNullable=false)]
        public Jalvitor.Integration.Jxchange.JxCustomer.GenAcctId_CType[] GenAcctIdArray;
        
        /// <summary>
        /// Has the same nil handling as the single-valued fields above; it sits after the data
        /// members, in Order 10 of the body sequence.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxCustomer.RsStat_Type RsStat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=11)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxCustomer.Custom_CType Custom;
        
        /// <summary>
        /// Catches elements from the same namespace that match no typed member, both when reading
        /// and when writing. It has the highest Order, so any such elements come after the known
        /// members. Elements from other namespaces are not collected into this array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=13)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
