/*
 * Maps an XML complex type in the TPG namespace to fourteen named child elements and a trailing
 * wildcard, written in ascending Order from 0 to 14. Each property is a plain get and set over its
 * own private field, with no change notification, no validation and no constructor, so a new
 * instance starts with every member null. The first eleven members form one nillable run, followed
 * by Ver_1, FedWithCycleAmt, Ver_2 and then Any.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FedWith_CType {
        
        /// <summary>
        /// Each setter stores exactly the value it receives; no setter checks or converts anything,
        /// so whatever the caller assigns is what gets written.
        /// </summary>
        private FedWithCode_Type fedWithCodeField;
        
        private FedWithDesc_Type fedWithDescField;
        
        private FedWithEffDt_Type fedWithEffDtField;
        
        private FedWithAltAcctId_Type fedWithAltAcctIdField;
        
        private FedWithAltAcctType_Type fedWithAltAcctTypeField;
        
        private FedWithAltRate_Type fedWithAltRateField;
        
        private FedWithFixAmt_Type fedWithFixAmtField;
        
        private FedWithMTD_Type fedWithMTDField;
        
        private FedWithQTD_Type fedWithQTDField;
        
        private FedWithYTD_Type fedWithYTDField;
        
        private FedWithLastYR_Type fedWithLastYRField;
        
        private Ver_1_CType ver_1Field;
        
        private FedWithCycleAmt_Type fedWithCycleAmtField;
        
        private Ver_2_CType ver_2Field;
        
        /// <summary>
        /// Only elements in the TPG namespace that match no named member land here; an element from
        /// another namespace is not collected.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// IsNullable=true makes a null FedWithCode serialize as an element with xsi:nil="true"
        /// rather than being omitted. On read, a nil element gives null. This applies to every
        /// member up to FedWithLastYR.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public FedWithCode_Type FedWithCode {
            get {
                return this.fedWithCodeField;
            }
            // NoInlining marks only this set accessor, and every setter in the class carries it;
            // the getters do not, so the JIT may still inline reads.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.fedWithCodeField = value;
            }
        }

        /// <summary>
        /// Worked case: FedWithCode set and FedWithDesc null gives a FedWithCode element, then an
        /// empty FedWithDesc element with xsi:nil="true", then FedWithEffDt if set; the nil element
        /// keeps its place in the sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public FedWithDesc_Type FedWithDesc {
            get {
                return this.fedWithDescField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.fedWithDescField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public FedWithEffDt_Type FedWithEffDt {
            get {
                return this.fedWithEffDtField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.fedWithEffDtField = value;
            }
        }

        /// <summary>
        /// On read, an absent FedWithAltAcctId and a nil one both leave the property null, and the
        /// same holds for the other nillable members, so after deserialization the two cases look
        /// the same.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public FedWithAltAcctId_Type FedWithAltAcctId {
            get {
                return this.fedWithAltAcctIdField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.fedWithAltAcctIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public FedWithAltAcctType_Type FedWithAltAcctType {
            get {
                return this.fedWithAltAcctTypeField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.fedWithAltAcctTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public FedWithAltRate_Type FedWithAltRate {
            get {
                return this.fedWithAltRateField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.fedWithAltRateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public FedWithFixAmt_Type FedWithFixAmt {
            get {
                return this.fedWithFixAmtField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.fedWithFixAmtField = value;
            }
        }

        /// <summary>
        /// FedWithMTD, FedWithQTD, FedWithYTD and FedWithLastYR are separate fields; nothing here
        /// derives one from another, so each is written only from what was assigned to it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public FedWithMTD_Type FedWithMTD {
            get {
                return this.fedWithMTDField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.fedWithMTDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public FedWithQTD_Type FedWithQTD {
            get {
                return this.fedWithQTDField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.fedWithQTDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public FedWithYTD_Type FedWithYTD {
            get {
                return this.fedWithYTDField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.fedWithYTDField = value;
            }
        }

        /// <summary>
        /// Order 10 ends the nillable run; inserting a member before Ver_1 means giving it Order 11
        /// and raising Ver_1, FedWithCycleAmt, Ver_2 and Any by one each.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public FedWithLastYR_Type FedWithLastYR {
            get {
                return this.fedWithLastYRField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.fedWithLastYRField = value;
            }
        }

        /// <summary>
        /// Unlike the FedWith* members above, Ver_1, FedWithCycleAmt and Ver_2 are not nullable.
        /// When null they are simply omitted, and no xsi:nil is written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.ver_1Field = value;
            }
        }

        /// <summary>
        /// Being non-nillable, a null FedWithCycleAmt leaves no trace in the output, so the written
        /// sequence goes straight from Ver_1 to Ver_2 when both are set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public FedWithCycleAmt_Type FedWithCycleAmt {
            get {
                return this.fedWithCycleAmtField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.fedWithCycleAmtField = value;
            }
        }

        /// <summary>
        /// Ver_2 at Order 13 is the last named slot; a new named element after it would take 14 and
        /// push Any to 15.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.ver_2Field = value;
            }
        }

        /// <summary>
        /// Any must remain the highest Order (14). Elements added to the schema after Ver_2 arrive
        /// here until a named member is declared for them.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=14)]
        public System.Xml.XmlElement[] Any {
            // Returns the stored array itself, so changing its items alters what the next write
            // emits.
            get {
                return this.anyField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.anyField = value;
            }
        }
    }
}
