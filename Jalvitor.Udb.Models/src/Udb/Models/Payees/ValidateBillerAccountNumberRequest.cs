using System;
using System.Runtime.Serialization;
using System.Web.Services;

namespace Jalvitor.Udb.Models.Payees
    {
    /// <summary>
    /// A request wrapper for validating a biller account number.
    /// </summary>
    [WebServiceBinding(Namespace = "http://www.bank.example/Common")]
    [Serializable]
    public sealed class ValidateBillerAccountNumberRequest
        {
        /// <summary>
        /// One request type serves two modes: suggested-biller lookup by Name with a one-digit
        /// AccountNumber, and full validation with the whole number.
        /// </summary>
        private long _id;
        private string _name;
        private string _accountNumber;
        private long[] _ids;

        ///<summary>
        /// Gets or sets the unique identifier of the biller to be validated, if the suggestedBillers attempt was made
        ///</summary>
        public long Id
            {
            get { return _id; }
            set { _id = value; }
            }

        ///<summary>
        /// Gets or sets the name of the biller if this is a request for suggestedBillers, or the name of the selected biller
        ///</summary>
        public string Name
            {
            get { return _name; }
            set { _name = value; }
            }

        ///<summary>
        /// Gets or sets the The account number that is to be validated, if this is a suggested biller request, provide a single digit, if a request to validate the number, provide the entire account number.
        /// </summary>
        public string AccountNumber
            {
            get { return _accountNumber; }
            set { _accountNumber = value; }
            }

        ///<summary>
        /// If PayeeMetaData was requested, contains a list of biller IDs who have the same payment details.
        ///</summary>
        [DataMember(Order = 4)]
        public long[] Ids
            {
            get { return _ids; }
            set { _ids = value; }
            }
        }
    }
