		/*
		 * Defines the wire shapes for an account interest rate inquiry. The request message is
		 * wrapped and carries only a Custom block and extension elements. The response message
		 * carries an AccountId, an AcctIntRateRec, a Custom block and extensions. Four small types
		 * each bind one XML element's text to a string, decimal or int, and two of them also carry
		 * JHANull and Rstr attributes. None of the types holds logic; each only stores what the
		 * serializer or a caller sets.
		 */
		using Jalvitor.Integration.Core;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <summary>
    /// Because IsWrapped is set, the body members are written inside a single AcctIntRateInq
    /// element in the TPG 2008 namespace. They are emitted in ascending Order, so Custom comes
    /// before Any. Only the relative order of the numbers matters, not their actual values.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "AcctIntRateInq", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class AcctIntRateInqRequest {
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Custom_CType Custom;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TierRateIdxDesc_Type {

        /// <summary>
        /// Holds the element's whole text content, reached through Value. It stays null until the
        /// serializer or a caller assigns it, and nothing here parses or checks it.
        /// </summary>
        private string valueField;

        /// <remarks/>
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

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TierRateBal_Type {

        /// <summary>
        /// The text is read and written as xsd:decimal with invariant formatting, so a value such
        /// as 1234.50 round-trips with no culture-specific separators. Being a value type, it reads
        /// 0 until set. Text that is not a valid decimal makes deserialization throw.
        /// </summary>
        private decimal valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TierRateOrder_Type {

        /// <summary>
        /// Bound to the JHANull attribute. A null reference leaves the attribute out of the element
        /// entirely rather than writing it empty.
        /// </summary>
        private string jHANullField;

        /// <summary>
        /// Follows the same rule as JHANull: while it is null, no Rstr attribute is written.
        /// </summary>
        private string rstrField;

        /// <summary>
        /// Parsed from the element text as xsd:int, so text 3 becomes 3. Text such as 2.5 or
        /// 2147483648 makes deserialization throw. An instance never filled serializes as 0, which
        /// cannot be told apart from an explicit 0.
        /// </summary>
        private int valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            // Returns whatever was last stored, without a default, so callers must expect null
            // when the attribute was absent.
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TierRateType_Type {

        /// <summary>
        /// Carries the same two optional attributes as TierRateOrder_Type, but its text stays a
        /// string.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// The text is passed through exactly as received or assigned, with no parsing or range
        /// check. This differs from the int text of TierRateOrder_Type, which rejects non-numeric
        /// input.
        /// </summary>
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }

        /// <remarks/>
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

    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "AcctIntRateInqResponse", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class AcctIntRateInqResponse {

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public AccountId_CType AccountId;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public AcctIntRateRec_CType AcctIntRateRec;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Custom_CType Custom;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
