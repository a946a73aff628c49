/*
 * Groups a CrScoreId, three CrScoreModel values and a Ver_1 block into one XML record for
 * XmlSerializer, with a catch-all for extra elements. Each property only stores what is set. Every
 * element member carries an explicit Order from 0 to 5, which fixes the sequence in which the
 * serializer writes the child elements.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BorwCrScoreRec_CType {
        
        private CrScoreId_Type borwCrScoreIdField;
        
        private CrScoreModelCode_Type borwCrScoreModelCodeField;
        
        private CrScoreModelDesc_Type borwCrScoreModelDescField;
        
        private CrScoreModelVal_Type borwCrScoreModelValField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Once any member has an Order, XmlSerializer requires one on every element member, so a
        /// new property here needs an Order as well. None of these members is marked IsNullable, so
        /// a null one is left out of the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CrScoreId_Type BorwCrScoreId {
            get {
                return this.borwCrScoreIdField;
            }
            set {
                this.borwCrScoreIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public CrScoreModelCode_Type BorwCrScoreModelCode {
            get {
                return this.borwCrScoreModelCodeField;
            }
            set {
                this.borwCrScoreModelCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public CrScoreModelDesc_Type BorwCrScoreModelDesc {
            get {
                return this.borwCrScoreModelDescField;
            }
            set {
                this.borwCrScoreModelDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public CrScoreModelVal_Type BorwCrScoreModelVal {
            get {
                return this.borwCrScoreModelValField;
            }
            set {
                this.borwCrScoreModelValField = value;
            }
        }
        
        /// <summary>
        /// Ver_1 is written after the three model values and before the Any elements, following its
        /// Order of 4.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// Any comes last, at Order 5. On read it collects the elements in this namespace that
        /// match no named property, so they are kept and written back instead of being dropped.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
}
