/*
 * Declares XML-mapped holders for jXchange TPG 2008 inquiry values. Each simple holder pairs one
 * text payload (string, int or decimal) with two string attributes, JHANull and Rstr.
 * HousingInfo_CType groups six of these holders with a Ver_1 element and a catch-all element
 * array. The serialization attributes put every type in the same TPG namespace, place JHANull and
 * Rstr on the element as attributes, and carry the payload as the element's own text. Each
 * property only writes or reads its own backing field, so instances share no state and calls may
 * come in any order. Only MERSId_Type and HOEPAStat_Type have getters; every other property here
 * has a setter alone.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MHYrBuilt_Type
    {
        /// <summary>
        /// Backing store for the JHANull attribute of this sealed holder. It stays null until the
        /// setter runs, and nothing else in the class reads or changes it.
        /// </summary>
        private string jHANullField;

        /// <summary>
        /// Keeps the Rstr attribute text exactly as assigned. It is not trimmed, checked or
        /// converted.
        /// </summary>
        private string rstrField;

        /// <summary>
        /// The payload is an int, not a nullable int, so an instance that is never assigned holds
        /// 0. This field alone cannot tell that apart from an explicit 0. The range is
        /// -2,147,483,648 to 2,147,483,647.
        /// </summary>
        private int valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            // Plain assignment that overwrites any earlier value. Assigning null stores null.
            set
            {
                this.jHANullField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value
        {
            // Stores the whole number as given. A year such as 1987 is kept as 1987, and negative
            // numbers are not rejected.
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MHNumUnit_Type
    {
        /// <summary>
        /// Same attribute-plus-text shape as the holder above, but the payload here stays a string.
        /// Any characters, including letters, are kept as text.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// A string payload starts as null, unlike the int and decimal holders, whose default is 0.
        /// </summary>
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            // Replaces the JHANull text with no comparison against the previous value.
            set
            {
                this.jHANullField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            // Keeps the given text unchanged, so "0012" is stored as "0012" and loses no leading
            // zeros to numeric conversion.
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MHOccupCode_Type
    {
        /// <summary>
        /// String holder for a code value. The XmlType attribute puts it in the TPG 2008 namespace
        /// and gives it the class name as its type name.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Whatever code is assigned is stored verbatim. Nothing checks it against a list of
        /// allowed codes.
        /// </summary>
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            // Last write wins. Repeated assignments keep only the most recent text.
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MoHouseAmt_Type
    {
        /// <summary>
        /// Holder whose text payload is a decimal amount, paired with the same two string
        /// attributes as the other holders.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// A decimal keeps base-10 digits exactly, including scale. For example, 1250.50 is stored
        /// as 1250.50 rather than a binary approximation, and it defaults to 0 when never assigned.
        /// </summary>
        private decimal valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            // Accepts any decimal, including negative values and zero. No rounding or range check
            // is applied.
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MHPriceToOrigPct_Type
    {
        /// <summary>
        /// Decimal holder for a percentage figure. The value is kept as assigned and is not divided
        /// by 100 or scaled.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// A figure such as 97.5 stays exactly 97.5. Nothing here limits it to a 0 to 100 range.
        /// </summary>
        private decimal valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            // Overwrites the stored percentage on each call.
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MERSId_Type
    {
        /// <summary>
        /// The one holder in this part that has getters as well as setters, so its JHANull, Rstr
        /// and Value can be read back after assignment.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                // Returns the last stored JHANull text, or null if it was never set. No default is
                // substituted.
                return this.jHANullField;
            }
            set
            {
                // Stores the attribute text, which the getter above then hands back unchanged.
                this.jHANullField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get
            {
                // Reads back exactly the Rstr string that was last assigned.
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                // Returns the identifier text as stored. A never-assigned instance yields null,
                // not an empty string.
                return this.valueField;
            }
            set
            {
                // Keeps the identifier as text, so any leading zeros or separators survive a read
                // and write round trip through these accessors.
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FHLBPurpCode_Type
    {
        /// <summary>
        /// Setter-only string holder for a code. Its layout matches the other string holders: two
        /// attributes plus the element text.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Null until the Value setter runs. The text is not validated.
        /// </summary>
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FHLBProdCode_Type
    {
        /// <summary>
        /// Another setter-only code holder. It is a separate class from the one above, so each code
        /// keeps its own XML type name in the TPG namespace.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Holds the code text exactly as supplied.
        /// </summary>
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnOrigSrcCode_Type
    {
        /// <summary>
        /// String holder for a code. Its JHANull and Rstr fields are independent of the payload, so
        /// any one of the three may be set without the others.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Payload text. It starts as null, and each setter call replaces it.
        /// </summary>
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class HOEPAStat_Type
    {
        /// <summary>
        /// The second holder in this part with full get and set access. Its three fields can be
        /// read back as well as written.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                // Hands back the stored JHANull text, or null when nothing was assigned.
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get
            {
                // Returns the Rstr attribute text unchanged from the last assignment.
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                // Yields the status text as stored. Code that reads it must allow for null when no
                // value was set.
                return this.valueField;
            }
            set
            {
                // Replaces the status text. The getter above sees the new value straight away,
                // since no other state is involved.
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FirstHomePur_Type
    {
        /// <summary>
        /// Setter-only string holder. It is laid out the same way as the other string holders in
        /// the TPG namespace.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// The payload is text, not a bool. A value such as "Y" or "true" is kept as given and is
        /// not interpreted.
        /// </summary>
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FHAVACode_Type
    {
        /// <summary>
        /// String holder for a code. Its three fields start as null and are only changed by their
        /// setters.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// The code text is not checked against any list of allowed values.
        /// </summary>
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnFeatureCode_Type
    {
        /// <summary>
        /// Another setter-only string holder for a code, with the same two attributes.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Keeps the assigned text. Null and empty strings are both stored as they are.
        /// </summary>
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FHLBDocCode_Type
    {
        /// <summary>
        /// String holder for a code, shaped like its siblings.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Payload text, overwritten by each call to the Value setter.
        /// </summary>
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class UnitOwnerDesc_Type
    {
        /// <summary>
        /// String holder for descriptive text. It has no length limit beyond what a .NET string
        /// allows.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Stores the description verbatim, including any whitespace.
        /// </summary>
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class UnitOwnerCode_Type
    {
        /// <summary>
        /// String holder for a code. In HousingInfo_CType it sits just before UnitOwnerDesc_Type.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Code text. It is null until assigned.
        /// </summary>
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RentUtlAmt_Type
    {
        /// <summary>
        /// Decimal holder for an amount. HousingInfo_CType uses it as its RentUtlAmt child.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// An exact decimal amount. For example, 875.25 stays 875.25, and the field defaults to 0
        /// when never assigned.
        /// </summary>
        private decimal valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NumRentalUnit_Type
    {
        /// <summary>
        /// Int holder for a count. HousingInfo_CType uses it as its NumRentalUnit child.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// A count of 0 and an unassigned instance look the same in this field. Negative counts are
        /// not rejected.
        /// </summary>
        private int valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value
        {
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NumBdrm_Type
    {
        /// <summary>
        /// Int holder for a count. HousingInfo_CType uses it as its NumBdrm child.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Holds any int, with a default of 0.
        /// </summary>
        private int valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value
        {
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class HousingInfoTxt_Type
    {
        /// <summary>
        /// String holder for free text. It is the first child of HousingInfo_CType.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Text is kept exactly as assigned.
        /// </summary>
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class HousingInfo_CType
    {
        /// <summary>
        /// Composite that gathers six holders, a Ver_1 element and an array for extra elements. The
        /// Order values run from 0 to 7 and set the declared order of the child elements.
        /// XmlSerializer requires either every element member of a class to carry Order or none of
        /// them, so any member added here needs an Order value too.
        /// </summary>
        private HousingInfoTxt_Type housingInfoTxtField;

        /// <summary>
        /// Child for the bedroom-count holder. IsNullable is true, so a null here is declared to
        /// appear as an element marked xsi:nil rather than being left out.
        /// </summary>
        private NumBdrm_Type numBdrmField;

        /// <summary>
        /// The rental-unit count holder comes third, at Order 2.
        /// </summary>
        private NumRentalUnit_Type numRentalUnitField;

        /// <summary>
        /// The decimal amount holder comes fourth, at Order 3.
        /// </summary>
        private RentUtlAmt_Type rentUtlAmtField;

        /// <summary>
        /// The code holder is fifth, just before its description at Order 5.
        /// </summary>
        private UnitOwnerCode_Type unitOwnerCodeField;

        private UnitOwnerDesc_Type unitOwnerDescField;

        /// <summary>
        /// This child is declared without IsNullable, unlike the six holders before it. A null here
        /// is declared to be left out rather than written as xsi:nil.
        /// </summary>
        private Ver_1_CType ver_1Field;

        /// <summary>
        /// Receives elements in the TPG 2008 namespace that match none of the named members. Its
        /// Order of 7 places them after Ver_1.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 0)]
        public HousingInfoTxt_Type HousingInfoTxt
        {
            // Only stores the reference. The holder is not copied, so later changes to that holder
            // object are visible through this field.
            set
            {
                this.housingInfoTxtField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 1)]
        public NumBdrm_Type NumBdrm
        {
            set
            {
                this.numBdrmField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 2)]
        public NumRentalUnit_Type NumRentalUnit
        {
            set
            {
                this.numRentalUnitField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 3)]
        public RentUtlAmt_Type RentUtlAmt
        {
            set
            {
                this.rentUtlAmtField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 4)]
        public UnitOwnerCode_Type UnitOwnerCode
        {
            set
            {
                this.unitOwnerCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 5)]
        public UnitOwnerDesc_Type UnitOwnerDesc
        {
            set
            {
                this.unitOwnerDescField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public Ver_1_CType Ver_1
        {
            // Stores the Ver_1 reference as given. Null is accepted.
            set
            {
                this.ver_1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
        public System.Xml.XmlElement[] Any
        {
            // Stores the array reference itself, so the caller and this object share the same
            // array.
            set
            {
                this.anyField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FHLBApprCode_Type
    {
        /// <summary>
        /// Setter-only string holder for a code, with the same JHANull and Rstr attributes as the
        /// others.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Code text. Nothing here checks its format.
        /// </summary>
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PredatoryLnCode_Type
    {
        /// <summary>
        /// String holder for a code, shaped like the holders above.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Stores the code as text, with null as the default.
        /// </summary>
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AgencyCaseId_Type
    {
        /// <summary>
        /// String holder for an identifier. Keeping it as text preserves any leading zeros or
        /// dashes.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Null until assigned. Each setter call replaces the previous identifier.
        /// </summary>
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            // Stores the identifier string exactly as passed.
            set
            {
                this.valueField = value;
            }
        }
    }
}
