namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class HousingInfo_CType
    {
        /// <summary>
        /// Every child element carries an Order, so XmlSerializer reads and writes them as a fixed
        /// sequence numbered 0 to 7. Once any member of a class uses Order, all serialized members
        /// must have one, or building the serializer throws InvalidOperationException. A new member
        /// therefore needs its own Order, and renumbering changes the sequence expected on the
        /// wire.
        /// </summary>
        private HousingInfoTxt_Type housingInfoTxtField;

        private NumBdrm_Type numBdrmField;

        private NumRentalUnit_Type numRentalUnitField;

        private RentUtlAmt_Type rentUtlAmtField;

        private UnitOwnerCode_Type unitOwnerCodeField;

        private UnitOwnerDesc_Type unitOwnerDescField;

        private Ver_1_CType ver_1Field;

        /// <summary>
        /// Holds the unmatched elements in document order. A null array writes nothing after Ver_1.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 0)]
        public HousingInfoTxt_Type HousingInfoTxt
        {
            // IsNullable = true makes a null property come out as an empty element marked
            // xsi:nil="true" instead of being left out. On reading, an element marked that way
            // yields null, not an instance with empty text.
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
            // Unlike the members before it, this one has no IsNullable, so a null value omits the
            // element entirely and never writes xsi:nil.
            set
            {
                this.ver_1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
        public System.Xml.XmlElement[] Any
        {
            // Receives elements in the jXchange TPG namespace that match none of the named members
            // above. It sits last at Order 7, so such elements are expected after Ver_1. Moving it
            // earlier would change where the reader looks for them. Elements from other namespaces
            // are not captured here.
            set
            {
                this.anyField = value;
            }
        }
    }
}
