/*
 * Records an agreement choice: the user id, agreement type, a yes/no flag and the creating user's
 * id.
 */
namespace Jalvitor.Udb.Models.IXDEZO
{
    public sealed class CreateAgreement
    {
        public int UdbUserId { get; set; }

        public Jalvitor.Udb.Models.IXDEZO.Enums.AgreementType AgreementType { get; set; }

        public bool AgreementFlag { get; set; }

        public int CreatedBy { get; set; }
    }
}
