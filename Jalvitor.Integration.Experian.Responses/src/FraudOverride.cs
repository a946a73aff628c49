/*
 * Maps small XML elements in the NetConnectResponse namespace onto plain objects for
 * System.Xml.Serialization.XmlSerializer, where each element carries a code attribute and a text
 * body. Every class here has the same shape. The serializer reads the element's code attribute
 * into code and its character content into Value, and writes them back the same way when
 * serializing. The classes hold no logic and share no state. Each one carries its own XmlRoot, so
 * it can be deserialized as a standalone document root, or it can appear wherever a containing
 * type declares a member of its type.
 */
namespace Jalvitor.Integration.Experian.Responses
{
    using System.Xml.Serialization;

    /// <summary>
    /// XmlType with AnonymousType set keeps this type from being exported as a named complex type
    /// in a schema. XmlRoot fixes the element name and namespace used when the class is the
    /// top-level object, and IsNullable false means the root is not declared nillable. Serializable
    /// concerns only runtime serializers and has no effect on XmlSerializer.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.experian.com/NetConnectResponse")]
    [XmlRootAttribute("SurnameOnlyVerifiesToPhone", Namespace = "http://www.experian.com/NetConnectResponse", IsNullable = false)]
    public sealed class SurnameOnlyVerifiesToPhone
    {

        private string codeField;

        private string valueField;

        /// <summary>
        /// The attribute name defaults to the property name, so the serializer matches only an
        /// unqualified, lowercase code attribute. An element without that attribute leaves code
        /// null after deserialization, and a null code is left out when serializing.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code { get; set; }

        /// <summary>
        /// XmlText binds the element's character content. For a SurnameOnlyVerifiesToPhone element
        /// with code attribute A and text body xyz, code becomes A and Value becomes xyz. Child
        /// elements inside it are not mapped by this class.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <summary>
    /// Same code-and-text binding as SurnameOnlyVerifiesToPhone, read from an element named
    /// AddressVerifiesToFullName.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.experian.com/NetConnectResponse")]
    [XmlRootAttribute("AddressVerifiesToFullName", Namespace = "http://www.experian.com/NetConnectResponse", IsNullable = false)]
    public sealed class AddressVerifiesToFullName
    {

        private string codeField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <summary>
    /// The XmlRoot name must match the incoming element name exactly, including case, or
    /// deserializing this type as the root throws an InvalidOperationException.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.experian.com/NetConnectResponse")]
    [XmlRootAttribute("AddressVerifiesToSurnameOnly", Namespace = "http://www.experian.com/NetConnectResponse", IsNullable = false)]
    public sealed class AddressVerifiesToSurnameOnly
    {

        private string codeField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <summary>
    /// The namespace in XmlRoot must match too, so an AddressVerifiesToSSN element in no namespace
    /// is not accepted as the root.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.experian.com/NetConnectResponse")]
    [XmlRootAttribute("AddressVerifiesToSSN", Namespace = "http://www.experian.com/NetConnectResponse", IsNullable = false)]
    public sealed class AddressVerifiesToSSN
    {

        private string codeField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <summary>
    /// XmlSerializer creates instances through the implicit public parameterless constructor. A
    /// constructor with parameters can only be added if a parameterless one is kept as well.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.experian.com/NetConnectResponse")]
    [XmlRootAttribute("AddressVerifiesToDOB", Namespace = "http://www.experian.com/NetConnectResponse", IsNullable = false)]
    public sealed class AddressVerifiesToDOB
    {

        private string codeField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <summary>
    /// Both properties are plain strings, so no parsing or range check happens during
    /// deserialization and any text the element carries is accepted.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.experian.com/NetConnectResponse")]
    [XmlRootAttribute("AddressVerifiesToDL", Namespace = "http://www.experian.com/NetConnectResponse", IsNullable = false)]
    public sealed class AddressVerifiesToDL
    {

        private string codeField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <summary>
    /// Renaming Value changes nothing in the XML because XmlText ignores the property name.
    /// Renaming code changes the attribute name the serializer expects.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.experian.com/NetConnectResponse")]
    [XmlRootAttribute("AddressVerifiesToPhone", Namespace = "http://www.experian.com/NetConnectResponse", IsNullable = false)]
    public sealed class AddressVerifiesToPhone
    {

        private string codeField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <summary>
    /// Extra attributes beside code, and unknown child elements, are skipped by XmlSerializer
    /// rather than causing an error.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.experian.com/NetConnectResponse")]
    [XmlRootAttribute("SSNVerifiesToFullName", Namespace = "http://www.experian.com/NetConnectResponse", IsNullable = false)]
    public sealed class SSNVerifiesToFullName
    {

        private string codeField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <summary>
    /// Because AnonymousType is set, the type name never appears in the XML. Only the XmlRoot name,
    /// or a containing member's element name, is used.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.experian.com/NetConnectResponse")]
    [XmlRootAttribute("SSNVerifiesToSurnameOnly", Namespace = "http://www.experian.com/NetConnectResponse", IsNullable = false)]
    public sealed class SSNVerifiesToSurnameOnly
    {

        private string codeField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <summary>
    /// An instance with both properties null serializes as an empty SSNVerifiesToAddress element
    /// with no attribute.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.experian.com/NetConnectResponse")]
    [XmlRootAttribute("SSNVerifiesToAddress", Namespace = "http://www.experian.com/NetConnectResponse", IsNullable = false)]
    public sealed class SSNVerifiesToAddress
    {

        private string codeField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <summary>
    /// code and Value are independent, and either can be present without the other.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.experian.com/NetConnectResponse")]
    [XmlRootAttribute("DLVerifiesToFullName", Namespace = "http://www.experian.com/NetConnectResponse", IsNullable = false)]
    public sealed class DLVerifiesToFullName
    {

        private string codeField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <summary>
    /// Well-formed XML forbids duplicate attributes, so each DLVerifiesToSurnameOnly element yields
    /// at most one code.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.experian.com/NetConnectResponse")]
    [XmlRootAttribute("DLVerifiesToSurnameOnly", Namespace = "http://www.experian.com/NetConnectResponse", IsNullable = false)]
    public sealed class DLVerifiesToSurnameOnly
    {

        private string codeField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <summary>
    /// An empty code attribute yields an empty string, while a missing one yields null, so callers
    /// can tell the two apart.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.experian.com/NetConnectResponse")]
    [XmlRootAttribute("DLVerifiesToAddress", Namespace = "http://www.experian.com/NetConnectResponse", IsNullable = false)]
    public sealed class DLVerifiesToAddress
    {

        private string codeField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <summary>
    /// Nothing here checks Value against code, and any pairing read from the element is stored as
    /// it came.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.experian.com/NetConnectResponse")]
    [XmlRootAttribute("PhoneVerifiesToFullName", Namespace = "http://www.experian.com/NetConnectResponse", IsNullable = false)]
    public sealed class PhoneVerifiesToFullName
    {

        private string codeField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <summary>
    /// The public setters let callers build an instance and serialize it, as well as read one.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.experian.com/NetConnectResponse")]
    [XmlRootAttribute("PhoneVerifiesToSurnameOnly", Namespace = "http://www.experian.com/NetConnectResponse", IsNullable = false)]
    public sealed class PhoneVerifiesToSurnameOnly
    {

        private string codeField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <summary>
    /// The code and Value bindings here match every class above in this file.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.experian.com/NetConnectResponse")]
    [XmlRootAttribute("PhoneVerifiesToAddress", Namespace = "http://www.experian.com/NetConnectResponse", IsNullable = false)]
    public sealed class PhoneVerifiesToAddress
    {

        private string codeField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }
}
