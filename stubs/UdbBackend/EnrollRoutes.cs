// Stands in for the bank's back end: the enrollment's identity users (EnrollUserService, 014):
// api/identity/users/{token} (POST) creates the online-banking user of the enrollment token;
// and the managed portfolio's goals (EnrollManagedPortfolioService, 014): api/managedportfolio/investmentgoals/{applicationId}
// answers the goals question's options from the seed, and api/managedportfolio/goalworkflow/{birthDate}/{income} the goal
// workflows (the seed's profile list "goalWorkflows"), api/managedportfolio/milestonesviewcontent the milestones' rows by
// income band (the seed's "milestonesViewContent"); the trading financial information (EnrollTradingSecuritiesService,
// EnrollTradingService, 014): api/trading/catalog/financial-information answers the choices of the seed's profile list
// of that name, api/application/{id}/trading/financial-information gives (GET) and keeps (POST) an application's;
// an applicant's person (EnrollApplicationService: api/Application/{id}/applicants/{applicantId}/about, PUT) and
// affiliations (EnrollTradingService: .../trading/affiliations, POST) are kept, and the application's applicants
// listed (EnrollApplicantService: api/applicant/{id}; a signed-in user's application with none kept has the user as its
// primary).
// The person service's address check (PersonAPIsClient): api/person/address/check answers SUCCESS with the address
// verified when it is already in its standard form, else with that form suggested; ERROR when a line is missing.
// An applicant's address (EnrollAddressService): api/Address/{applicantId} keeps it (a first line and a five-digit
// ZIP code required); the states (EnrollCommonService): api/common/2 from the seed's profile list "states".
// The workflow's address search (EnrollWorkflowService): api/Workflow/address/search lists the seed's addresses holding
// every word of the query, each with its one-line form ("street, city, ST ZIP").
// An applicant's documents (EnrollApplicantDocumentService): api/ApplicantDocument/ (POST) keeps the document by a new
// id and answers the id; a document with no content is refused (400, with the reason).
using System;
using Jalvitor.Udb.Models.Enrollment.JalvitorResult;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using static UdbBackend.Program;

namespace UdbBackend
{
    internal static class EnrollRoutes
    {
        public static void Map(WebApplication app, BackendState state)
        {
            Jalvitor.Elrilia.Models.Enrollment.Applicant.ApplicantPerson applicant(Guid applicationId, Guid applicantId)
            {
                if (!state.EnrollmentApplicants.TryGetValue(applicantId, out var person))
                    state.EnrollmentApplicants[applicantId] = person = new Jalvitor.Elrilia.Models.Enrollment.Applicant.ApplicantPerson { ApplicantId = applicantId, ApplicationId = applicationId };
                return person;
            }

            app.MapPut("/api/Application/{applicationId:guid}/applicants/{applicantId:guid}/about", async (HttpContext context, Guid applicationId, Guid applicantId) =>
            {
                var person = await Body<Jalvitor.Udb.Models.Enrollment.Person.PersonBasicInformation>(context.Request);
                lock (state.Sync)
                    applicant(applicationId, applicantId).Person = person;
                return Json(new Jalvitor.Udb.Models.Enrollment.Application.ApplicationSaveAboutResponse { isSuccessStatus = person != null });
            });

            app.MapPost("/api/application/{applicationId:guid}/applicants/{applicantId:guid}/trading/affiliations", async (HttpContext context, Guid applicationId, Guid applicantId) =>
            {
                var body = await Body<Newtonsoft.Json.Linq.JObject>(context.Request);
                var saves = body?["Affiliations"]?.ToObject<System.Collections.Generic.List<Jalvitor.Udb.Models.Enrollment.Trading.TradingAffiliationSave>>() ?? new System.Collections.Generic.List<Jalvitor.Udb.Models.Enrollment.Trading.TradingAffiliationSave>();
                lock (state.Sync)
                {
                    var person = applicant(applicationId, applicantId);
                    person.Person = body?["Person"]?.ToObject<Jalvitor.Udb.Models.Enrollment.Person.PersonBasicInformation>() ?? person.Person;
                    person.Affiliations = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(System.Linq.Enumerable.SelectMany(saves,
                        s => new[] { s.affiliationEmployment, s.affiliationDirector, s.affiliationPolitical }), a => a != null));
                }
                return Json(new Jalvitor.Udb.Models.Enrollment.Application.ApplicationSaveAboutResponse { isSuccessStatus = true });
            });

            app.MapPost("/api/ApplicantDocument/", async (HttpContext context) =>
            {
                var document = await Body<Jalvitor.Udb.Models.Enrollment.Documents.Document>(context.Request);
                if (string.IsNullOrEmpty(document?.Base64File))
                    throw new BackendException(StatusCodes.Status400BadRequest, "The document's image is missing.");
                var id = Guid.NewGuid().ToString();
                lock (state.Sync)
                    state.ApplicantDocuments[id] = document;
                return Json(new Jalvitor.Udb.Models.Enrollment.Documents.UploadDocResponse { Item1 = id });
            });

            // An applicant's address (EnrollAddressService): kept when its first line is given and its ZIP code
            // is five digits (or ZIP+4), else refused with the reason.
            async System.Threading.Tasks.Task<IResult> saveAddress(HttpContext context, Guid applicantId)
            {
                var address = await Body<Jalvitor.Udb.Models.Enrollment.Person.Address>(context.Request);
                if (string.IsNullOrWhiteSpace(address?.Street) || !System.Text.RegularExpressions.Regex.IsMatch(address.Zip ?? string.Empty, @"^\d{5}(-\d{4})?$"))
                    return Json(new Jalvitor.Udb.Models.Enrollment.Person.AddressResponse { Success = false, Code = 400, ErrorMessage = "The address needs its first line and a five-digit ZIP code." });
                lock (state.Sync)
                    state.ApplicantAddresses[applicantId] = address;
                return Json(new Jalvitor.Udb.Models.Enrollment.Person.AddressResponse { Success = true, Code = 200, Data = address });
            }
            app.MapPost("/api/Address/{applicantId:guid}", saveAddress);
            // The states (EnrollCommonService, category 2): the seed's, the US states and DC.
            app.MapGet("/api/common/2", () => Results.Content(state.ProfileLists["states"].ToString(Newtonsoft.Json.Formatting.None), "application/json"));
            app.MapPost("/api/Address/{applicantId:guid}/SkipHistory", saveAddress);

            // An application of the signed-in user with no applicant kept has its primary applicant, the user, as the
            // personal information step left it (under the application's id).
            app.MapGet("/api/applicant/{applicationId:guid}", (HttpContext context, Guid applicationId) =>
            {
                lock (state.Sync)
                {
                    var kept = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(state.EnrollmentApplicants.Values, a => a.ApplicationId == applicationId));
                    var user = state.UserOfToken(BearerToken(context.Request));
                    if (kept.Count == 0 && user != null && user.Applications.Exists(a => a.ApplicationId == applicationId))
                    {
                        var primary = applicant(applicationId, applicationId);
                        primary.Person = new Jalvitor.Udb.Models.Enrollment.Person.PersonBasicInformation { FirstName = user.FirstName, LastName = user.LastName };
                        kept.Add(primary);
                    }
                    return Json(kept);
                }
            });

            app.MapPost("/api/person/address/check", async (HttpContext context) =>
            {
                var body = await Body<Newtonsoft.Json.Linq.JObject>(context.Request);
                string field(string name) => body?[name]?.ToString()?.Trim() ?? string.Empty;
                string street = field("AddressLine1"), apartment = field("AddressLine2"), city = field("City"), stateName = field("State"), zip = field("Zip");
                if (street.Length == 0 || city.Length == 0 || stateName.Length == 0 || !System.Text.RegularExpressions.Regex.IsMatch(zip, @"^\d{5}(-?\d{4})?$"))
                    return Json(new { Code = "ERROR", IsAddressVerified = (bool?)false });
                string title(string text) => System.Globalization.CultureInfo.InvariantCulture.TextInfo.ToTitleCase(System.Text.RegularExpressions.Regex.Replace(text.ToLowerInvariant(), @"\s+", " "));
                var standard = new { Street = title(street), ApartmentOrSuite = apartment.ToUpperInvariant(), City = title(city), State = stateName, Zip5 = zip.Substring(0, 5) };
                bool verified = standard.Street == street && standard.ApartmentOrSuite == apartment && standard.City == city && standard.Zip5 == zip;
                return Json(new { Code = "SUCCESS", IsAddressVerified = (bool?)verified, SuggestedAddresses = verified ? null : new[] { standard } });
            });

            app.MapPost("/api/Workflow/address/search", async (HttpContext context) =>
            {
                var query = await Body<Jalvitor.Elrilia.Models.Addresses.AddressDetailsQuery>(context.Request);
                var words = (query?.keyword ?? string.Empty).Split(' ', StringSplitOptions.RemoveEmptyEntries);
                var found = new System.Collections.Generic.List<Jalvitor.Elrilia.Models.Addresses.AddressDetails>();
                lock (state.Sync)
                    foreach (var user in state.Users)
                        foreach (var kept in user.Addresses)
                        {
                            var address = kept.Address;
                            var line = $"{address?.AddressLine1}, {address?.City}, {address?.State} {address?.PostalCode}";
                            var known = line.Replace(",", " ").Split(' ', StringSplitOptions.RemoveEmptyEntries);
                            if (address == null || words.Length == 0 || found.Exists(a => a.full_address == line)
                                || !System.Linq.Enumerable.All(words, w => System.Linq.Enumerable.Contains(known, w, StringComparer.OrdinalIgnoreCase)))
                                continue;
                            found.Add(new Jalvitor.Elrilia.Models.Addresses.AddressDetails { adr1 = address.AddressLine1, adr2 = address.AddressLine2, city = address.City, state = address.State, zip = address.PostalCode, full_address = line });
                        }
                return Json(new Jalvitor.Elrilia.Models.Addresses.AddressDetailsResponse { statusCode = 200, addresses = found });
            });

            app.MapGet("/api/trading/catalog/investment-profile", () =>
                Results.Content(state.ProfileLists["investmentProfile"].ToString(Newtonsoft.Json.Formatting.None), "application/json"));

            app.MapGet("/api/application/{applicationId:guid}/trading/investment-profile", (Guid applicationId) =>
            {
                var catalog = state.ProfileLists["investmentProfile"].ToObject<Jalvitor.Udb.Models.Enrollment.Catalog.TradingSecurities.InvestmentProfileCatalog>();
                Jalvitor.Udb.Models.Enrollment.Catalog.SimpleCatalog entry(System.Collections.Generic.List<Jalvitor.Udb.Models.Enrollment.Catalog.SimpleCatalog> list, string code)
                    => System.Linq.Enumerable.FirstOrDefault(list, c => code != null && c.Id == code);
                lock (state.Sync)
                {
                    state.SavedInvestmentProfiles.TryGetValue(applicationId, out var saved);
                    return Json(new Jalvitor.Udb.Models.Enrollment.Trading.TradingInvestmentProfile
                    {
                        Id = applicationId,
                        TimeHorizon = entry(catalog.TimeHorizons, saved?.TimeHorizon),
                        RiskTolerance = entry(catalog.RiskTolerances, saved?.RiskTolerance),
                        DividendInstructions = entry(catalog.DividendInstructions, saved?.DividendInstructions),
                        Status = saved?.Status,
                        IsActive = saved != null,
                        // The trading wizard: the documents section lies ahead until the application's disclosures are accepted, then it is left.
                        WizardState = new Jalvitor.Udb.Models.Enrollment.Trading.TradingWizardState
                        {
                            Exit = ECMDisclosureRoutes.Accepted(state, applicationId),
                            SectionStateList = ECMDisclosureRoutes.Accepted(state, applicationId) ? new System.Collections.Generic.List<Jalvitor.Udb.Models.Enrollment.Trading.TradingFormSection>()
                                : new System.Collections.Generic.List<Jalvitor.Udb.Models.Enrollment.Trading.TradingFormSection> { Jalvitor.Udb.Models.Enrollment.Trading.TradingFormSection.Documents }
                        }
                    });
                }
            });

            app.MapPost("/api/application/{applicationId:guid}/trading/investment-profile", async (HttpContext context, Guid applicationId) =>
            {
                var save = await Body<Jalvitor.Udb.Models.Enrollment.Trading.TradingInvestmentProfileSave>(context.Request);
                if (string.IsNullOrEmpty(save?.TimeHorizon) || string.IsNullOrEmpty(save.RiskTolerance) || string.IsNullOrEmpty(save.DividendInstructions))
                    throw new BackendException(400, "The time horizon, risk tolerance and dividend instructions are required.");
                lock (state.Sync)
                {
                    state.SavedInvestmentProfiles[applicationId] = save;
                    return Json(new Jalvitor.Udb.Models.Enrollment.Trading.TradingInvestmentProfileSaveResponse
                    {
                        TimeHorizon = save.TimeHorizon,
                        RiskTolerance = save.RiskTolerance,
                        DividendInstructions = save.DividendInstructions,
                        Status = save.Status,
                        IsActive = true,
                        DateModified = DateTime.UtcNow
                    });
                }
            });

            app.MapGet("/api/trading/catalog/financial-information", () =>
                Results.Content(state.ProfileLists["financialInformation"].ToString(Newtonsoft.Json.Formatting.None), "application/json"));

            app.MapGet("/api/application/{applicationId:guid}/trading/financial-information", (Guid applicationId) =>
            {
                var catalog = state.ProfileLists["financialInformation"].ToObject<Jalvitor.Udb.Models.Enrollment.Catalog.TradingSecurities.FinancialInformationCatalog>();
                Jalvitor.Udb.Models.Enrollment.Catalog.SimpleCatalog entry(System.Collections.Generic.List<Jalvitor.Udb.Models.Enrollment.Catalog.SimpleCatalog> list, string value)
                    => System.Linq.Enumerable.FirstOrDefault(list, c => value != null && (c.Id == value || c.description == value));
                lock (state.Sync)
                {
                    state.SavedFinancialInformation.TryGetValue(applicationId, out var saved);
                    return Json(new Jalvitor.Udb.Models.Enrollment.Trading.TradingFinancialInformation
                    {
                        AnnualIncome = entry(catalog.AnnualIncomes, saved?.AnnualIncome),
                        TotalNetWorth = entry(catalog.TotalNetWorths, saved?.TotalNetWorth),
                        LiquidNetWorth = entry(catalog.LiquidNetWorths, saved?.LiquidNetWorth),
                        SourceOfFunds = entry(catalog.SourcesOfFunds, saved?.SourceOfFunds),
                        TaxBrackets = entry(catalog.TaxBrackets, saved?.TaxBrackets),
                        FieldEdited = saved?.FieldEdited,
                        DescriptionFieldEdited = saved?.DescriptionFieldEdited
                    });
                }
            });

            app.MapPost("/api/application/{applicationId:guid}/trading/financial-information", async (HttpContext context, Guid applicationId) =>
            {
                var save = await Body<Jalvitor.Udb.Models.Enrollment.Trading.TradingFinancialInformationSave>(context.Request);
                lock (state.Sync)
                {
                    state.SavedFinancialInformation.TryGetValue(applicationId, out var saved);
                    saved ??= new Jalvitor.Udb.Models.Enrollment.Trading.TradingFinancialInformationSave();
                    saved.AnnualIncome = save.AnnualIncome ?? saved.AnnualIncome;
                    saved.TotalNetWorth = save.TotalNetWorth ?? saved.TotalNetWorth;
                    saved.LiquidNetWorth = save.LiquidNetWorth ?? saved.LiquidNetWorth;
                    saved.SourceOfFunds = save.SourceOfFunds ?? saved.SourceOfFunds;
                    saved.TaxBrackets = save.TaxBrackets ?? saved.TaxBrackets;
                    saved.FieldEdited = save.FieldEdited;
                    saved.DescriptionFieldEdited = save.DescriptionFieldEdited;
                    state.SavedFinancialInformation[applicationId] = saved;
                    return Json(new Jalvitor.Udb.Models.Enrollment.Trading.TradingFinancialInformationSaveResponse { Success = true, Data = saved });
                }
            });

            app.MapPost("/api/identity/users/{token:guid}", (Guid token) =>
            {
                bool created;
                lock (state.Sync) created = state.IdentityUsers.Add(token);
                return created
                    ? Json(new JalvitorResult { Success = true, Code = StatusCodes.Status200OK })
                    : Json(new JalvitorResult { Code = StatusCodes.Status409Conflict, ErrorMessage = "The token's user exists." }, StatusCodes.Status409Conflict);
            });

            // The goal workflows offered for a birth date and income: the seed's (profile list "goalWorkflows").
            app.MapGet("/api/managedportfolio/goalworkflow/{birthDate}/{income}", (string birthDate, string income) =>
                Results.Content(state.ProfileLists["goalWorkflows"].ToString(Newtonsoft.Json.Formatting.None), "application/json"));

            // The milestones' view content by income band (the seed's profile list "milestonesViewContent").
            app.MapGet("/api/managedportfolio/milestonesviewcontent", () =>
                Results.Content(state.ProfileLists["milestonesViewContent"].ToString(Newtonsoft.Json.Formatting.None), "application/json"));

            app.MapGet("/api/managedportfolio/investmentgoals/{applicationId:guid}", (Guid applicationId) =>
            {
                lock (state.Sync) return Json(state.InvestmentGoals);
            });
        }
    }
}
