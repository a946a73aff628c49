/*
 * Reports one flag per phone slot saying whether that number was updated; each flag starts false.
 */
namespace Jalvitor.Elrilia.Models.Profile
{
    public sealed partial class CustomerPhoneNumbersResponse
    {
        public bool HasHomePhoneUpdated { get; set; }

        public bool HasCellPhone1Updated { get; set; }

        public bool HasCellPhone2Updated { get; set; }

        public bool HasWorkPhoneUpdated { get; set; }

        public bool HasWorkFaxUpdated { get; set; }
    }
}
