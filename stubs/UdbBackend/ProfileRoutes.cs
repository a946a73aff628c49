// Stands in for the bank's back end: the changes the signed-in customer makes to its own details,
// as the 014 services send them: its name, the profile's choice lists, its phone numbers, emails (the personal-information screens' one
// e-mail and phone too), addresses, employment, security word and date of birth (UdbProfileService) and an account's
// nickname (UdbAccountService). The reads of UdbRoutes (getUdbUser, phoneNumber, emailAddress,
// userProfile, the accounts) show what was changed; every route needs the Bearer token of sign-in.
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;
using Jalvitor.Elrilia.Models.Profile;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json.Linq;
using static UdbBackend.Program;

namespace UdbBackend
{
    internal static class ProfileRoutes
    {
        /// <summary>
        /// The user's addresses as the details carry them: each under the user's id as its base id,
        /// its first line also as the street the personal information screen shows.
        /// </summary>
        internal static List<AddressAccountAssociation> AddressesOf(UserRecord user)
            => user.Addresses.Select(a => new AddressAccountAssociation
            {
                AddressType = a.AddressType, AddressBaseId = user.UserId.ToString(),
                Address = new Address
                {
                    StreetAddress1 = a.Address?.StreetAddress1, Street = a.Address?.StreetAddress1, StreetAddress2 = a.Address?.StreetAddress2, City = a.Address?.City,
                    State = a.Address?.State, StateCode = a.Address?.State, PostalCode = a.Address?.PostalCode, ZipCodeExtension = a.Address?.ZipCodeExtension
                }
            }).ToList();

        /// <summary>
        /// A ten-digit phone in the screen's parts (area code, exchange code, number); empty parts
        /// for none.
        /// </summary>
        internal static Phone2 PhoneParts(string phone)
            => phone?.Length == 10 ? new Phone2 { AreaCode = phone.Substring(0, 3), ExchangeCode = phone.Substring(3, 3), PhoneNumber = phone.Substring(6) } : new Phone2();

        /// <summary>
        /// A ten-digit home phone in the screen's parts (area code, prefix, suffix); empty parts for
        /// none.
        /// </summary>
        internal static Phone2 HomePhoneParts(string phone)
            => phone?.Length == 10 ? new Phone2 { AreaCode = phone.Substring(0, 3), Prefix = phone.Substring(3, 3), Suffix = phone.Substring(6) } : new Phone2();

        /// <summary>
        /// A ten-digit alternate phone in the screen's parts (area code, prefix, suffix); empty parts
        /// for none.
        /// </summary>
        internal static Phone4 AlternatePhoneParts(string phone)
            => phone?.Length == 10 ? new Phone4 { AreaCode = phone.Substring(0, 3), Prefix = phone.Substring(3, 3), Suffix = phone.Substring(6) } : new Phone4();

        /// <summary>
        /// The customer's phones as the customer service proxy keeps them: each with its type code
        /// (primary, work, mobile: the alternate one).
        /// </summary>
        internal static CustomerPhones PhoneList(UserRecord user)
        {
            var phones = new CustomerPhones();
            foreach (var (number, type) in new[] { (user.Phone, "primary"), (user.WorkPhone, "work"), (user.AlternatePhone, "mobile") })
                if (number != null)
                    phones.Add(new CustomerPhoneNumbers { PhoneNumber = number, PhoneType = type, CountryCode = "1" });
            return phones;
        }

        public static void Map(WebApplication app, BackendState state)
        {
            // The customer service proxy's phone list (CustomerPhoneNumbersRequest's PhoneNumbers): it
            // replaces the customer's phones, a type left out being deleted; the primary phone is
            // required, and a number of other than ten digits or an unknown type is refused.
            app.MapPost("/CustomerServiceProxy/CustomerProfile/PhoneNumbers", async (HttpContext context) =>
            {
                var user = User(context, state);
                var phones = (await Body<CustomerPhoneNumbersRequest>(context.Request))?.PhoneNumbers ?? throw new BackendException(400, "The phones are required.");
                var byType = new Dictionary<string, string>();
                foreach (var phone in phones)
                {
                    var type = phone.PhoneType?.ToLowerInvariant();
                    if (type != "primary" && type != "work" && type != "mobile" || byType.ContainsKey(type))
                        throw new BackendException(400, "Unknown phone type.");
                    var digits = new string((phone.PhoneNumber ?? string.Empty).Where(char.IsDigit).ToArray());
                    if (digits.Length != 10)
                        throw new BackendException(400, "The phone number is not valid.");
                    byType[type] = digits;
                }
                if (!byType.ContainsKey("primary"))
                    throw new BackendException(400, "The primary phone is required.");
                lock (state.Sync)
                {
                    user.Phone = byType["primary"];
                    user.WorkPhone = byType.GetValueOrDefault("work");
                    user.AlternatePhone = byType.GetValueOrDefault("mobile");
                }
                return Json(true);
            });

            // The financial portal's phone change of the home phone screen (CustomerPhoneNumbersRequest's
            // PhoneNumbers): a Home phone's digits, deleted when empty; a number of other than ten
            // digits or another type is refused.
            app.MapPost("/Profile/customerPersonalInfo/phone", async (HttpContext context) =>
            {
                var user = User(context, state);
                var request = await Body<CustomerPhoneNumbersRequest>(context.Request) ?? throw new BackendException(400, "The phone is required.");
                var home = request.PhoneNumbers?.SingleOrDefault() ?? throw new BackendException(400, "The phone is required.");
                if (home.Type != "Home")
                    throw new BackendException(400, "Unknown phone type.");
                var digits = new string((home.PhoneDigits ?? string.Empty).Where(char.IsDigit).ToArray());
                if (digits.Length != 0 && digits.Length != 10)
                    throw new BackendException(400, "The phone number is not valid.");
                lock (state.Sync) user.HomePhone = digits.Length == 0 ? null : digits;
                return Json(true);
            });

            // The marital status screen's change (CustomerPersonalDetailsRequest): a status and a
            // number of dependents (none below zero).
            app.MapPost("/Profile/customerPersonalInfo/maritalStatus", async (HttpContext context) =>
            {
                var user = User(context, state);
                var marital = (await Body<CustomerPersonalDetailsRequest>(context.Request))?.MaritalStatus;
                if (string.IsNullOrWhiteSpace(marital?.FirstName) || marital.NumberOfDependents < 0)
                    throw new BackendException(400, "A marital status and the dependents are required.");
                lock (state.Sync)
                {
                    user.MaritalStatus = marital.FirstName;
                    user.Dependents = marital.NumberOfDependents;
                }
                return Json(true);
            });

            // The customer service proxy's dependents change (the dependents screen's
            // CustomerDependentInformation): a number of dependents, none below zero.
            app.MapPost("/CustomerServiceProxy/CustomerProfile/Dependents", async (HttpContext context) =>
            {
                var user = User(context, state);
                var count = (await Body<JObject>(context.Request))?.Value<int?>("DependentsCount");
                if (count is null || count < 0)
                    throw new BackendException(400, "The number of dependents is required.");
                lock (state.Sync) user.Dependents = count;
                return Json(true);
            });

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

            // CustomerEmailsRequest of a personal-information screen: one e-mail (its address and type
            // code, Primary being the customer's e-mail, Alternate its other one, deleted by an empty
            // address); a malformed address or an unknown type is refused. Answers CustomerEmailsResponse with the change's risk assessment (RsaResponse:
            // the change is accepted and needs no further verification here).
            app.MapPost("/api/profile/emails", async (HttpContext context) =>
            {
                var user = User(context, state);
                var request = await Body<CustomerEmailsRequest>(context.Request) ?? throw new BackendException(400, "The email is required.");
                var primary = request.EmailTypeCode == "Primary";
                if (!primary && request.EmailTypeCode != "Alternate")
                    throw new BackendException(400, "Unknown email type.");
                var deleted = !primary && string.IsNullOrEmpty(request.EmailAddress);
                if (!deleted && (string.IsNullOrWhiteSpace(request.EmailAddress) || !new EmailAddressAttribute().IsValid(request.EmailAddress)))
                    throw new BackendException(400, "The email address is not valid.");
                lock (state.Sync)
                {
                    if (primary) user.Email = request.EmailAddress.Trim();
                    else user.AlternateEmail = deleted ? null : request.EmailAddress.Trim();
                }
                return Json(new CustomerEmailsResponse { HasPrimaryEmailUpdated = primary, HasAlernateEmailUpdated = !primary, Rsa = new RsaResponse { Action = "ACCEPT", RsaRecommendation = "Allow" } });
            });

            // CustomerPhoneNumbersRequest of a personal-information screen: one phone (its number and type
            // code, Cellular being the customer's phone, Home its home phone, Work its work phone, deleted by an empty
            // number); a number of other than ten digits or an unknown type is refused. Answers CustomerPhoneNumbersResponse with the
            // change's risk assessment (accepted, no further verification here).
            app.MapPost("/api/profile/phoneNumber", async (HttpContext context) =>
            {
                var user = User(context, state);
                var request = await Body<CustomerPhoneNumbersRequest>(context.Request) ?? throw new BackendException(400, "The phone is required.");
                var cellular = request.PhoneType == "Cellular";
                if (!cellular && request.PhoneType != "Work" && request.PhoneType != "Home")
                    throw new BackendException(400, "Unknown phone type.");
                var digits = new string((request.PhoneNumber ?? string.Empty).Where(char.IsDigit).ToArray());
                var deleted = request.PhoneType == "Work" && string.IsNullOrEmpty(request.PhoneNumber);
                if (!deleted && digits.Length != 10)
                    throw new BackendException(400, "The phone number is not valid.");
                lock (state.Sync)
                {
                    if (cellular) user.Phone = digits;
                    else if (request.PhoneType == "Home") user.HomePhone = digits;
                    else user.WorkPhone = deleted ? null : digits;
                }
                return Json(new CustomerPhoneNumbersResponse { HasCellPhone1Updated = cellular, HasHomePhoneUpdated = request.PhoneType == "Home", HasWorkPhoneUpdated = request.PhoneType == "Work", Rsa = new RsaResponse { Action = "ACCEPT", RsaRecommendation = "Allow" } });
            });

            // The bank's address-change pages the personal information screen links (PreferencesKeys):
            // a plain page each.
            foreach (var page in new[] { "SmfLandingPageUrl", "SmfLandingPageUrl_PageOption_0", "SmfLandingPageUrl_PageOption_1" })
                app.MapGet("/" + page, () => Results.Content($"<html><body><h1>{page}</h1></body></html>", "text/html"));

            // The profile's choice lists, by name (metadata and reference data read the same lists).
            foreach (var kind in new[] { "metadata", "referenceData" })
                app.MapGet($"/udb/profile/{kind}/{{listName}}", (HttpContext context, string listName) =>
                {
                    User(context, state);
                    return state.ProfileLists.TryGetValue(listName, out var list) ? Results.Content(list.ToString(Newtonsoft.Json.Formatting.None), "application/json") : throw new BackendException(404, "No such list.");
                });

            // The occupations an applicant picks from (UdbProfileService.GetOccupations), the seed's list.
            app.MapGet("/api/profile/occupations", (HttpContext context) =>
            {
                User(context, state);
                return Results.Content(state.ProfileLists["occupations"].ToString(Newtonsoft.Json.Formatting.None), "application/json");
            });

            // { firstName, middleName, lastName }: the customer's name changed; a first and last name
            // are required; the user as it stands after.
            app.MapPost("/udb/profile/name", async (HttpContext context) =>
            {
                var user = User(context, state);
                var request = await Body<JObject>(context.Request) ?? new JObject();
                var firstName = LoginRoutes.Value(request, "firstName");
                var lastName = LoginRoutes.Value(request, "lastName");
                if (string.IsNullOrWhiteSpace(firstName) || string.IsNullOrWhiteSpace(lastName))
                    throw new BackendException(400, "A first and last name are required.");
                lock (state.Sync)
                {
                    user.FirstName = firstName.Trim();
                    user.LastName = lastName.Trim();
                    return Json(LoginRoutes.UdbUserOf<Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response.UdbUser>(user));
                }
            });

            // FinancialInformationRequest: the customer's annual income, net worths and tax bracket (each
            // range's id), kept as sent.
            app.MapPost("/udb/profile/annualIncome", async (HttpContext context) =>
            {
                var user = User(context, state);
                var request = await Body<FinancialInformationRequest>(context.Request) ?? throw new BackendException(400, "The financial information is required.");
                lock (state.Sync)
                {
                    user.FinancialData.AnnualIncome = request.AnnualIncome;
                    user.FinancialData.TotalNetworth = request.TotalNetWorth;
                    user.FinancialData.LiquidNetworth = request.LiquidNetWorth;
                    user.FinancialData.TaxBracket = request.TaxBracket;
                }
                return Json(true);
            });

            // CustomerEmploymentInfoRequest: the customer's employment (status, occupation, employer, the
            // employer's address) under the user's id, checked by the request's own rules (an employer and an
            // occupation of 30 characters at most, no negative years); years other than those kept move the start.
            app.MapPost("/udb/profile/{userId:int}/employment", async (HttpContext context, int userId) =>
            {
                var user = User(context, state);
                if (userId != user.UserId)
                    throw new BackendException(403, "Another user's employment can't be changed.");
                var request = await Body<CustomerEmploymentInfoRequest>(context.Request) ?? throw new BackendException(400, "The employment is required.");
                if (!Validator.TryValidateObject(request, new ValidationContext(request), null, true))
                    throw new BackendException(400, "An employer and an occupation of 30 characters at most are required.");
                lock (state.Sync)
                {
                    user.Employment.Industry = request.EmploymentStatus;
                    user.Employment.Position = request.Occupation;
                    user.Employment.Owner = request.Employer;
                    user.Employment.Address = request.EmployerAddress;
                    if (UdbRoutes.YearsSince(user.Employment.EmployerSince) != request.YearsEmployed)
                        user.Employment.EmployerSince = DateTime.Today.AddYears(-request.YearsEmployed);
                }
                return Json(true);
            });

            // { dateOfBirth }: the customer's date of birth, as a date the invariant culture reads.
            app.MapPost("/udb/profile/dateOfBirth", async (HttpContext context) =>
            {
                var user = User(context, state);
                var request = await Body<JObject>(context.Request);
                if (!DateTime.TryParse(LoginRoutes.Value(request ?? new JObject(), "dateOfBirth"), CultureInfo.InvariantCulture, DateTimeStyles.None, out var dateOfBirth))
                    throw new BackendException(400, "A date of birth is required.");
                lock (state.Sync) user.DateOfBirth = dateOfBirth.Date;
                return Json(true);
            });

            // The date of birth screen's change: the date in the path (MM/dd/yyyy), an empty form as its body.
            app.MapPost("/udb/profile/dateOfBirth/{month:int}/{day:int}/{year:int}", (HttpContext context, int month, int day, int year) =>
            {
                var user = User(context, state);
                if (year < 1 || month < 1 || month > 12 || day < 1 || day > DateTime.DaysInMonth(year, month) || new DateTime(year, month, day) > DateTime.Today)
                    throw new BackendException(400, "The date of birth is not valid.");
                lock (state.Sync) user.DateOfBirth = new DateTime(year, month, day);
                return Json(true);
            });

            // [{ addressType, addressLine1, addressLine2, city, state, zipCode, zipCodeExtension }]: the
            // customer's addresses of those kinds (primary, mailing) changed; a line, city and a
            // five-digit ZIP code are required.
            app.MapPut("/udb/profile/addresses", async (HttpContext context) =>
            {
                var user = User(context, state);
                var items = (await Body<JArray>(context.Request) ?? new JArray()).OfType<JObject>().ToList();
                if (items.Count == 0) throw new BackendException(400, "An address is required.");
                foreach (var item in items)
                {
                    if (string.IsNullOrWhiteSpace(LoginRoutes.Value(item, "AddressLine1")) || string.IsNullOrWhiteSpace(LoginRoutes.Value(item, "City")))
                        throw new BackendException(400, "The street address and city are required.");
                    if (!System.Text.RegularExpressions.Regex.IsMatch(LoginRoutes.Value(item, "ZipCode") ?? string.Empty, "^[0-9]{5}$"))
                        throw new BackendException(400, "The ZIP code must be five digits.");
                }
                lock (state.Sync)
                    foreach (var item in items)
                    {
                        var kind = LoginRoutes.Value(item, "AddressType");
                        user.Addresses.RemoveAll(a => a.AddressType == kind);
                        user.Addresses.Add(new AddressAccountAssociation
                        {
                            AddressType = kind,
                            Address = new Address
                            {
                                StreetAddress1 = LoginRoutes.Value(item, "AddressLine1"), StreetAddress2 = LoginRoutes.Value(item, "AddressLine2"), City = LoginRoutes.Value(item, "City"),
                                State = LoginRoutes.Value(item, "State"), PostalCode = LoginRoutes.Value(item, "ZipCode"), ZipCodeExtension = LoginRoutes.Value(item, "ZipCodeExtension")
                            }
                        });
                    }
                return Json(true);
            });

            // { securityWord, securityWordHint }: the customer's security word and its hint; a word is required.
            app.MapPost("/udb/profile/changeSecurityWord", async (HttpContext context) =>
            {
                var user = User(context, state);
                var request = await Body<JObject>(context.Request) ?? new JObject();
                var word = LoginRoutes.Value(request, "SecurityWord");
                if (string.IsNullOrWhiteSpace(word)) throw new BackendException(400, "A security word is required.");
                lock (state.Sync)
                {
                    user.SecurityWord = word;
                    user.SecurityWordHint = LoginRoutes.Value(request, "SecurityWordHint");
                }
                return Json(true);
            });

            // Renames one of the customer's accounts, open or closed (by its id, else its number): the
            // accounts read afterwards carry the new nickname.
            app.MapGet("/udb/UpdateAccountNickname", (HttpContext context, string accountId, string accountNumber, string nickName) =>
            {
                var user = User(context, state);
                if (string.IsNullOrWhiteSpace(nickName)) throw new BackendException(400, "A nickname is required.");
                lock (state.Sync)
                {
                    var account = user.Accounts.Concat(user.ClosedAccounts).FirstOrDefault(a => int.TryParse(accountId, out var id) ? a.Id == id : string.Equals(a.AccountNumber, accountNumber, StringComparison.Ordinal))
                        ?? throw new BackendException(404, "No such account.");
                    account.Name = nickName.Trim();
                }
                return Json(true);
            });
        }
    }
}
