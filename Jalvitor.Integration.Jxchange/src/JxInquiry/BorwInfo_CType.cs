/*
 * Maps a composite XML element with twenty-two named children, mostly Borw-prefixed wrappers, plus
 * an open slot for unmapped elements. Each child holds its own text and attributes in a small
 * wrapper type. XmlSerializer writes the children in their Order sequence, 0 through 22, and
 * Ver_1, Ver_2 and Ver_3 sit between the groups at positions 15, 19 and 21. Element names come
 * from the property names, not from the wrapper type names. Elements in the type's namespace that
 * match no property are collected in Any, so they survive a read-then-write round trip.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BorwInfo_CType
    {

        private BorwInfoTxt_Type borwInfoTxtField;

        private BorwAdviceCode_Type borwAdviceCodeField;

        private BorwAdviceDesc_Type borwAdviceDescField;

        private BorwAdviceFormatCode_Type borwAdviceFormatCodeField;

        private BorwAdviceFormatDesc_Type borwAdviceFormatDescField;

        private BorwAge_Type borwAgeField;

        private BorwRaceCode_Type borwRaceCodeField;

        private BorwRaceDesc_Type borwRaceDescField;

        private BorwBirthDt_Type borwBirthDtField;

        private BorwEthnicCode_Type borwEthnicCodeField;

        private BorwEthnicDesc_Type borwEthnicDescField;

        private BorwFICOId_Type borwFICOIdField;

        private BorwIncmAmt_Type borwIncmAmtField;

        private BorwSelfEmpl_Type borwSelfEmplField;

        private BorwGender_Type borwGenderField;

        private Ver_1_CType ver_1Field;

        private CrScoreId_Type borwCrScoreIdField;

        private CrScoreCode_Type borwCrScoreCodeField;

        private CrScoreDesc_Type borwCrScoreDescField;

        private Ver_2_CType ver_2Field;

        /// <summary>
        /// Stays null when the wrapper element is absent from the input, so callers must check for
        /// null before iterating.
        /// </summary>
        private BorwRaceInfo_CType[] addlBorwRaceArrayField;

        private Ver_3_CType ver_3Field;

        /// <summary>
        /// Remains null unless the reader meets elements in the namespace that no named property
        /// claims.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// With IsNullable set, a null BorwInfoTxt is written as an empty element marked
        /// xsi:nil="true" rather than left out, and a nil element reads back as null. Every
        /// property here that sets IsNullable behaves this way.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 0)]
        public BorwInfoTxt_Type BorwInfoTxt
        {
            get
            {
                return borwInfoTxtField;
            }
            set
            {
                borwInfoTxtField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 1)]
        public BorwAdviceCode_Type BorwAdviceCode
        {
            get
            {
                return borwAdviceCodeField;
            }
            set
            {
                borwAdviceCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 2)]
        public BorwAdviceDesc_Type BorwAdviceDesc
        {
            get
            {
                return borwAdviceDescField;
            }
            set
            {
                borwAdviceDescField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 3)]
        public BorwAdviceFormatCode_Type BorwAdviceFormatCode
        {
            get
            {
                return borwAdviceFormatCodeField;
            }
            set
            {
                borwAdviceFormatCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 4)]
        public BorwAdviceFormatDesc_Type BorwAdviceFormatDesc
        {
            get
            {
                return borwAdviceFormatDescField;
            }
            set
            {
                borwAdviceFormatDescField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 5)]
        public BorwAge_Type BorwAge
        {
            get
            {
                return borwAgeField;
            }
            set
            {
                borwAgeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 6)]
        public BorwRaceCode_Type BorwRaceCode
        {
            get
            {
                return borwRaceCodeField;
            }
            set
            {
                borwRaceCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 7)]
        public BorwRaceDesc_Type BorwRaceDesc
        {
            get
            {
                return borwRaceDescField;
            }
            set
            {
                borwRaceDescField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 8)]
        public BorwBirthDt_Type BorwBirthDt
        {
            get
            {
                return borwBirthDtField;
            }
            set
            {
                borwBirthDtField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 9)]
        public BorwEthnicCode_Type BorwEthnicCode
        {
            get
            {
                return borwEthnicCodeField;
            }
            set
            {
                borwEthnicCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 10)]
        public BorwEthnicDesc_Type BorwEthnicDesc
        {
            get
            {
                return borwEthnicDescField;
            }
            set
            {
                borwEthnicDescField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 11)]
        public BorwFICOId_Type BorwFICOId
        {
            get
            {
                return borwFICOIdField;
            }
            set
            {
                borwFICOIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 12)]
        public BorwIncmAmt_Type BorwIncmAmt
        {
            get
            {
                return borwIncmAmtField;
            }
            set
            {
                borwIncmAmtField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 13)]
        public BorwSelfEmpl_Type BorwSelfEmpl
        {
            get
            {
                return borwSelfEmplField;
            }
            set
            {
                borwSelfEmplField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 14)]
        public BorwGender_Type BorwGender
        {
            get
            {
                return borwGenderField;
            }
            set
            {
                borwGenderField = value;
            }
        }

        /// <summary>
        /// Ver_1 has no IsNullable, so a null Ver_1 is simply omitted from the output, and Ver_2
        /// and Ver_3 behave the same. Its position between BorwGender and BorwCrScoreId is fixed by
        /// Order 15.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
        public Ver_1_CType Ver_1
        {
            get
            {
                return ver_1Field;
            }
            set
            {
                ver_1Field = value;
            }
        }

        /// <summary>
        /// The element is named BorwCrScoreId after the property even though its type is
        /// CrScoreId_Type. Renaming the property therefore renames the XML element. The same holds
        /// for BorwCrScoreCode and BorwCrScoreDesc.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 16)]
        public CrScoreId_Type BorwCrScoreId
        {
            get
            {
                return borwCrScoreIdField;
            }
            set
            {
                borwCrScoreIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 17)]
        public CrScoreCode_Type BorwCrScoreCode
        {
            get
            {
                return borwCrScoreCodeField;
            }
            set
            {
                borwCrScoreCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 18)]
        public CrScoreDesc_Type BorwCrScoreDesc
        {
            get
            {
                return borwCrScoreDescField;
            }
            set
            {
                borwCrScoreDescField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 19)]
        public Ver_2_CType Ver_2
        {
            get
            {
                return ver_2Field;
            }
            set
            {
                ver_2Field = value;
            }
        }

        /// <summary>
        /// Written as one AddlBorwRaceArray wrapper element with a BorwRaceInfo child per array
        /// entry. For example, a two-entry array becomes one wrapper holding two BorwRaceInfo
        /// elements, and a null array writes no wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 20)]
        [System.Xml.Serialization.XmlArrayItemAttribute("BorwRaceInfo", IsNullable = false)]
        public BorwRaceInfo_CType[] AddlBorwRaceArray
        {
            get
            {
                return addlBorwRaceArrayField;
            }
            set
            {
                addlBorwRaceArrayField = value;
            }
        }

        /// <summary>
        /// XmlSerializer demands Order on every element member once any member has it. A new member
        /// placed after Ver_3 would take Order 22, and Any would move to 23; a missing Order makes
        /// the serializer throw when it is constructed.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 21)]
        public Ver_3_CType Ver_3
        {
            get
            {
                return ver_3Field;
            }
            set
            {
                ver_3Field = value;
            }
        }

        /// <summary>
        /// Collects elements in the given namespace that no property above matches and writes them
        /// back after all named children. Elements in other namespaces are not captured here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 22)]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return anyField;
            }
            set
            {
                anyField = value;
            }
        }
    }
}
