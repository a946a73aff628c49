/*
 * Complex type grouping a user name, a password, an AuthenUsrCred element and a Ver_1 element,
 * plus raw extension elements. Each property stores its value in a private field of the matching
 * type. The XmlElement Order values fix the child order in the XML: UsrName, UsrPswd,
 * AuthenUsrCred, Ver_1, then Any.
 */
namespace JxCheckImage
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StmtLocCred_CType
    {

        private UsrName_Type usrNameField;

        private UsrPswd_Type usrPswdField;

        private AuthenUsrCred_CType authenUsrCredField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Once any member of a class sets Order, XmlSerializer requires Order on every mapped
        /// element member, so all five members here carry one.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public UsrName_Type UsrName
        {
            set
            {
                this.usrNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public UsrPswd_Type UsrPswd
        {
            set
            {
                this.usrPswdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public AuthenUsrCred_CType AuthenUsrCred
        {
            set
            {
                this.authenUsrCredField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public Ver_1_CType Ver_1
        {
            set
            {
                this.ver_1Field = value;
            }
        }

        /// <summary>
        /// Any sits last at Order 4 and takes raw XmlElement nodes limited to this namespace
        /// instead of a typed member.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
        public System.Xml.XmlElement[] Any
        {
            set
            {
                this.anyField = value;
            }
        }
    }
}
