// Stands in for the bank's back end: the billers a payee is added for, the routes UdbPaymentService (014)
// reads (GET udb/payees/biller-group: the seed's biller groups, "TopPopular" the most used;
// GET udb/payees/billers?search=: the billers of every group whose name holds the text), a customer's
// account with a biller validated (POST udb/payees/validate-biller-account) and a payee added for a
// biller (POST udb/payees/electronic); the city and state of a ZIP code (GET udb/zipcode/{zip}: the seed's ZIP
// codes, 404 for another).
using System;
using System.Linq;
using Jalvitor.Udb.Models.Payees;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using static UdbBackend.Program;

namespace UdbBackend
{
    internal static class BillPayRoutes
    {
        public static void Map(WebApplication app, BackendState state)
        {
            app.MapGet("/udb/payees/biller-group", (HttpContext context) =>
            {
                User(context, state);
                return Json(state.BillerGroups);
            });

            app.MapGet("/udb/payees/billers", (HttpContext context, string search) =>
            {
                User(context, state);
                return Json(state.BillerGroups.SelectMany(group => group.Billers)
                    .Where(biller => biller.Name.Contains(search ?? string.Empty, StringComparison.OrdinalIgnoreCase))
                    .GroupBy(biller => biller.BillerId).Select(same => same.First()).ToList());
            });

            app.MapGet("/udb/zipcode/{zip:int}", (HttpContext context, int zip) =>
            {
                User(context, state);
                return Json(state.ZipCodes.FirstOrDefault(place => place.ZipCode == zip) ?? throw new BackendException(404, "The ZIP code is not known."));
            });

            // Validates the customer's account with a biller: accepted (selection 102, with the biller's
            // address) when the account number is all digits; the biller must be known. The answer names
            // the biller and its address.
            app.MapPost("/udb/payees/validate-biller-account", async (HttpContext context) =>
            {
                User(context, state);
                var request = await Body<ValidateBillerAccountNumberRequest>(context.Request) ?? throw new BackendException(400, "A biller account is required.");
                var biller = FindBiller(state, request.Id);
                var accepted = !string.IsNullOrEmpty(request.AccountNumber) && request.AccountNumber.All(char.IsDigit);
                return Json(new BillerAccountValidation
                {
                    BillerId = biller.BillerId,
                    Biller = biller,
                    Address = new Address { AddressLine1 = biller.BillerAddressInfo?.Address1, City = biller.City, StateCode = biller.State, ZipCode = biller.BillerAddressInfo?.ZipCode, IsAddressValid = accepted },
                    DisplayName = biller.Name,
                    Message = accepted ? null : "The account number is not valid for this biller.",
                    SelectionInformation = new AddressSelectionInformation
                    {
                        Details = accepted ? 102 : 0,
                        Addresses = new[] { new Address { AddressLine1 = biller.BillerAddressInfo?.Address1, City = biller.City, StateCode = biller.State, ZipCode = biller.BillerAddressInfo?.ZipCode } }
                    }
                });
            });

            // Adds a payee paid electronically to a known biller (PayeeInfoRequest); it is listed by GET udb/payees after.
            app.MapPost("/udb/payees/electronic", async (HttpContext context) =>
            {
                var user = User(context, state);
                var request = await Body<PayeeInfoRequest>(context.Request) ?? throw new BackendException(400, "A payee is required.");
                var biller = FindBiller(state, request.BillerId ?? 0);
                if (string.IsNullOrWhiteSpace(request.PaymentAccountNumber)) throw new BackendException(400, "The account number is required.");
                var payee = new PayeeRecord
                {
                    PayeeId = state.NextId(),
                    DisplayName = biller.Name,
                    NickName = request.NickName,
                    PaymentAccount = request.PaymentAccountNumber,
                    ZipCode = request.BillAddress?.ZipCode,
                    BillingAddress = request.BillAddress
                };
                lock (state.Sync) user.Payees.Add(payee);
                return Json(new AddPayeeResponse { Payee = UdbRoutes.PayeeOf(payee), RequiresValidation = false });
            });
        }

        private static Biller FindBiller(BackendState state, long billerId) =>
            state.BillerGroups.SelectMany(group => group.Billers).FirstOrDefault(biller => biller.BillerId == billerId) ?? throw new BackendException(404, "The biller was not found.");
    }
}
