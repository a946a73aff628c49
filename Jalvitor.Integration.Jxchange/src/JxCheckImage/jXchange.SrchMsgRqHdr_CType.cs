/*
 * Defines a search request header that places the jXchangeHdr block first, followed by MaxRec and
 * Cursor. User and product credential blocks come next, and each is followed by its own Ver
 * element. Order values 0 through 8 fix that sequence, with extra elements at the end. MaxRec_Type
 * and Cursor_Type are the integer and string text wrappers declared elsewhere in this namespace.
 */
using System.Xml.Serialization;

namespace JxCheckImage
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SrchMsgRqHdr_CType
    {

        private jXchangeHdr_CType jXchangeHdrField;

        private MaxRec_Type maxRecField;

        private Cursor_Type cursorField;

        private Ver_1_CType ver_1Field;

        private AuthenUsrCred_CType authenUsrCredField;

        private Ver_2_CType ver_2Field;

        private AuthenProdCred_CType authenProdCredField;

        private Ver_3_CType ver_3Field;

        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// The element name is taken from the member name as written, so it appears as jXchangeHdr
        /// with a lowercase j.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public jXchangeHdr_CType jXchangeHdr
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public MaxRec_Type MaxRec
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public Cursor_Type Cursor
        {
            set
            {
            }
        }

        /// <summary>
        /// Ver_1 follows Cursor and comes before AuthenUsrCred. The sequence is therefore
        /// jXchangeHdr, MaxRec, Cursor, Ver_1, AuthenUsrCred, Ver_2, AuthenProdCred, Ver_3.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public Ver_1_CType Ver_1
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public AuthenUsrCred_CType AuthenUsrCred
        {
            set
            {
            }
        }

        /// <summary>
        /// Ver_2 sits between the user and product credential blocks. It must stay at Order 5 to
        /// keep that placement.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public Ver_2_CType Ver_2
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public AuthenProdCred_CType AuthenProdCred
        {
            set
            {
            }
        }

        /// <summary>
        /// Ver_3 is the last named element. It follows AuthenProdCred.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public Ver_3_CType Ver_3
        {
            set
            {
            }
        }

        /// <summary>
        /// Gathers leftover elements from the schema namespace after Ver_3, at Order 8.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 8)]
        public System.Xml.XmlElement[] Any
        {
            set
            {
            }
        }
    }
}
