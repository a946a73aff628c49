using System;
using System.Web.Services;
using Jalvitor.Udb.Models.Enums;

namespace Jalvitor.Udb.Models.Payees
    {
    ///<summary>
    /// A request wrapper for updating a payee.
    ///</summary>
    [WebServiceBinding(Namespace= "http://www.bank.example/Common")]
    [Serializable]
    public sealed class UpdatePayeeRequest
        {
        /// <summary>
        /// Carries no DataContract attributes; WebServiceBinding here supplies only a namespace, so
        /// the public properties serialize under default rules.
        /// </summary>
        private PayeeUpdate _payeeUpdate;
        private UpdatePayeeType _updatePayeeType;

        ///<summary>
        /// The new contact information for the payee
        ///</summary>
        public PayeeUpdate PayeeUpdate
            {
            get { return _payeeUpdate; }
            set { _payeeUpdate = value; }
            }

        ///<summary>
        /// The type of update being requested
        ///</summary>
        public UpdatePayeeType UpdatePayeeType
            {
            get { return _updatePayeeType; }
            set { _updatePayeeType = value; }
            }

        /// <summary>
        /// The id of the payee being updated (its PayeeUpdate's PayeeId).
        /// </summary>
        public long Id => PayeeUpdate?.PayeeId ?? 0;

        /// <summary>The payee being updated, as the update screen reads it.</summary>
        public Payee PayeeToUpdate { get; set; }
        }
    }
