using System;
using System.Runtime.Serialization;

namespace Jalvitor.Udb.Models.Payees
{
    /// <summary>
    /// A payee phone number
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.bank.example/Common")]
    public sealed class Phone
    {
        /// <summary>
        /// The number is split into parts, all held as strings so that leading zeros survive.
        /// </summary>
        private PhoneTypeNumber _typeNumber;
        private string _areaCode;
        private string _prefix;
        private string _number;
        private string _extension;

        /// <summary>
        /// Type of number if business vs. Home
        /// </summary>
        [DataMember(Order = 1)]
        public PhoneTypeNumber NumberType
        {
            get { return _typeNumber; }
            set { _typeNumber = value; }
        }

        /// <summary>
        /// The Area code of the phone number
        /// </summary>
        [DataMember(Order = 2)]
        public string AreaCode
        {
            get { return _areaCode; }
            set { _areaCode = value; }
        }

        /// <summary>
        /// The Prefix of the phone number
        /// </summary>
        [DataMember(Order = 3)]
        public string Prefix
        {
            get { return _prefix; }
            set { _prefix = value; }
        }

        /// <summary>
        /// The phone number
        /// </summary>
        [DataMember(Order = 4)]
        public string Number
        {
            get { return _number; }
            set { _number = value; }
        }

        /// <summary>
        /// The phone number extension
        /// </summary>
        [DataMember(Order = 5)]
        public string Extension
        {
            get { return _extension; }
            set { _extension = value; }
        }
    }
}
