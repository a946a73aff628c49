/*
 * Carries an applicant's identification document for enrollment. It holds the ID type as a short
 * number and as a name, the document number, the issuing state as a picker, optional issue and
 * expiry dates, and the type and id of the address tied to the ID.
 */
using System;
using System.Runtime.CompilerServices;

using Jalvitor.Udb.Mobile.Core.Models;

namespace Jalvitor.Udb.Mobile.Models.Enrollment
{
    public sealed class ApplicantIDModel
    {
        #region | Fields |
        short _identificationType;
        string _idCode;
        /// <summary>
        /// Starts as a new empty picker, so the state is non-null until a caller assigns null
        /// through DLState.
        /// </summary>
        ItemPicker<object> _stateCode = new ItemPicker<object>();
        /// <summary>
        /// Both dates are nullable, so null means a date not given and is distinct from
        /// DateTime.MinValue.
        /// </summary>
        DateTime? _issueDate;
        DateTime? _expireDate;
        int _identificationAddressType;
        int _identificationAddressId;
        string _identificationTypeName;
        #endregion

        #region | Properties |
        /// <summary>
        /// The property names differ from their fields, and each setter writes the field listed
        /// beside it above.
        /// </summary>
        public short IdentificationTypeId { set => _identificationType = value; }
        public string DLNum { set => _idCode = value; }
        public ItemPicker<object> DLState { set => _stateCode = value; }
        public DateTime? DLIssued { set => _issueDate = value; }
        public DateTime? DLExpire { set => _expireDate = value; }
        public int IdentificationAddressType { set => _identificationAddressType = value; }
        public int IdentificationAddressId { set => _identificationAddressId = value; }
        public string IdentificationTypeName { set => _identificationTypeName = value; }
        #endregion

        #region | Ctors |
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApplicantIDModel()
        {

        }
        #endregion
    }
}
