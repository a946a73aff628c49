// Stands in for the bank's back end: the profile changes that UdbProfileService (014) sends for the
// signed-in customer (its phone numbers and its emails). The profile reads (getUdbUser, phoneNumber,
// emailAddress, userProfile) show what was changed; every route needs the Bearer token of sign-in.
using Jalvitor.Elrilia.Models.Profile;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using static UdbBackend.Program;

namespace UdbBackend
{
    internal static class ProfileRoutes
    {
        public static void Map(WebApplication app, BackendState state)
        {
            // CustomerPhoneNumbersRequest: the first cell phone is the customer's phone; answers
            // CustomerPhoneNumbersResponse (which numbers changed).
            app.MapPost("/udb/profile/phoneNumbers", async (HttpContext context) =>
            {
                var user = User(context, state);
                var request = await Body<CustomerPhoneNumbersRequest>(context.Request) ?? throw new BackendException(400, "The phone numbers are required.");
                var number = request.CellPhone1?.Number;
                var changed = !string.IsNullOrWhiteSpace(number);
                if (changed)
                    lock (state.Sync) user.Phone = number;
                return Json(new CustomerPhoneNumbersResponse { HasCellPhone1Updated = changed });
            });

            // CustomerEmailsRequest: the primary email is the customer's email; answers
            // CustomerEmailsResponse (which emails changed).
            app.MapPost("/udb/profile/addEditEmail", async (HttpContext context) =>
            {
                var user = User(context, state);
                var request = await Body<CustomerEmailsRequest>(context.Request) ?? throw new BackendException(400, "The emails are required.");
                var changed = !string.IsNullOrWhiteSpace(request.PrimaryEmail);
                if (changed)
                    lock (state.Sync) user.Email = request.PrimaryEmail;
                return Json(new CustomerEmailsResponse { HasPrimaryEmailUpdated = changed });
            });
        }
    }
}
