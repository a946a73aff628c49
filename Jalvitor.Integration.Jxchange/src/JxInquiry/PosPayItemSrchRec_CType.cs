/*
 * Models one record as an XML complex element for XmlSerializer: six typed child elements followed
 * by an open-ended collection of extra elements. The Order values 0 through 6 fix the order in
 * which the children are written, and because one member carries Order, every other element member
 * must carry it too. Properties are plain get/set with no validation.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PosPayItemSrchRec_CType
    {
        
        private PosPayItemId_Type posPayItemIdField;
        
        private ChkNum_Type chkNumField;
        
        private Amt_Type trnAmtField;
        
        private PosPayViolType_Type posPayViolTypeField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// None of these elements sets IsNullable, so a null property is left out of the output
        /// rather than written as xsi:nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PosPayItemId_Type PosPayItemId
        {
            get
            {
                return this.posPayItemIdField;
            }
            set
            {
                this.posPayItemIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ChkNum_Type ChkNum
        {
            get
            {
                return this.chkNumField;
            }
            set
            {
                this.chkNumField = value;
            }
        }
        
        /// <summary>
        /// The element takes its name from the property, so this Amt_Type value is written as a
        /// TrnAmt element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Amt_Type TrnAmt
        {
            get
            {
                return this.trnAmtField;
            }
            set
            {
                this.trnAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public PosPayViolType_Type PosPayViolType
        {
            get
            {
                return this.posPayViolTypeField;
            }
            set
            {
                this.posPayViolTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Custom_CType Custom
        {
            get
            {
                return this.customField;
            }
            set
            {
                this.customField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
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
        /// This holds elements in the declared namespace that match none of the properties above,
        /// so they survive a read-then-write round trip. It comes last in the sequence.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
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
