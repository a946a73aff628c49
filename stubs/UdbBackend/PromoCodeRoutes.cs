// Stands in for the bank's partner organizations' promo codes, the routes OrganizationService (014)
// calls under api/Organization/: an organization's titles with its children's, a member's code saved,
// the organization of a code (and merged with its children: their product types together), whether a
// code may be used (known and not expired), and the member's data synchronised with the organization
// of the code it saved. The organizations are the seed's (promoCodeOrganizations); every route needs
// the Bearer token of sign-in, and the member's saved code is kept per user.
using System;
using System.Collections.Generic;
using System.Linq;
using Jalvitor.Udb.Models.Enrollment.Organization;
using Jalvitor.Udb.Models.Enrollment.PromoCode;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using static UdbBackend.Program;

namespace UdbBackend
{
    /// <summary>A partner organization of the seed and the titles it goes by.</summary>
    internal sealed class PromoCodeOrganizationRecord
    {
        public Organization Organization { get; set; }
        public List<OrganizationTitle> Titles { get; set; } = new List<OrganizationTitle>();
    }

    internal static class PromoCodeRoutes
    {
        private static OrganizationResult<T> Success<T>(T result) => new OrganizationResult<T> { IsSuccess = true, Result = result };

        private static OrganizationResult<T> Failure<T>(string message)
            => new OrganizationResult<T> { IsSuccess = false, ErrMsg = message, Errors = new List<OrganizationError> { new OrganizationError { Message = message } } };

        private static PromoCodeOrganizationRecord ByCode(BackendState state, string code)
            => state.PromoCodeOrganizations.FirstOrDefault(o => string.Equals(o.Organization.PromoCodeDetails?.Code, code?.Trim(), StringComparison.OrdinalIgnoreCase));

        public static void Map(WebApplication app, BackendState state)
        {
            app.MapGet("/api/Organization/{organizationId:int}/titles", (HttpContext context, int organizationId) =>
            {
                User(context, state);
                var titles = state.PromoCodeOrganizations
                    .Where(o => organizationId != 0 && (o.Organization.OrganizationId == organizationId || o.Organization.ParentOrganizationId == organizationId))
                    .SelectMany(o => o.Titles).ToList();
                return Json(Success(titles));
            });

            app.MapPost("/api/Organization/promoCode", async (HttpContext context) =>
            {
                var user = User(context, state);
                var promoCode = await Body<AddPromoCode>(context.Request);
                var record = ByCode(state, promoCode?.Code);
                if (record == null)
                    return Json(Failure<AddPromoCode>("The promo code was not found."));
                lock (state.Sync) state.SavedPromoCodes[user.UserId] = promoCode;
                return Json(Success(promoCode));
            });

            app.MapGet("/api/Organization/promoCode/{code}", (HttpContext context, string code) =>
            {
                User(context, state);
                var record = ByCode(state, code);
                return Json(record == null ? Failure<Organization>("The promo code was not found.") : Success(record.Organization));
            });

            app.MapGet("/api/Organization/promoCode/{code}/merged", (HttpContext context, string code) =>
            {
                User(context, state);
                var record = ByCode(state, code) ?? throw new BackendException(404, "The promo code was not found.");
                var organization = record.Organization;
                var children = state.PromoCodeOrganizations.Where(o => o.Organization.ParentOrganizationId == organization.OrganizationId && organization.OrganizationId != 0).Select(o => o.Organization);
                return Json(new Organization
                {
                    OrganizationId = organization.OrganizationId, Name = organization.Name, DisplayName = organization.DisplayName, ParentOrganizationId = organization.ParentOrganizationId,
                    PromoCodeExpireDate = organization.PromoCodeExpireDate, PromoCodeDetails = organization.PromoCodeDetails, Products = organization.Products,
                    AllowedProductTypes = new[] { organization }.Concat(children).SelectMany(o => o.AllowedProductTypes ?? new List<string>()).Distinct().ToList()
                });
            });

            app.MapGet("/api/Organization/promoCode/{code}/usage", (HttpContext context, string code) =>
            {
                User(context, state);
                var record = ByCode(state, code);
                if (record == null)
                    return Json(Failure<Organization>("The promo code was not found."));
                if (record.Organization.PromoCodeExpireDate < DateTime.Today)
                    return Json(Failure<Organization>("The promo code has expired."));
                return Json(Success(record.Organization));
            });

            foreach (var path in new[] { "/api/Organization/dataSync", "/api/Organization/dataSync/{organizationId:int}" })
                app.MapPost(path, (HttpContext context) =>
                {
                    var user = User(context, state);
                    var organizationId = context.Request.RouteValues.TryGetValue("organizationId", out var id) ? Convert.ToInt32(id) : (int?)null;
                    lock (state.Sync)
                    {
                        if (!state.SavedPromoCodes.TryGetValue(user.UserId, out var saved))
                            return Json(Failure<bool>("No promo code is saved."));
                        var record = ByCode(state, saved.Code);
                        if (organizationId != null && record?.Organization.OrganizationId != organizationId && record?.Organization.ParentOrganizationId != organizationId)
                            return Json(Failure<bool>("The saved promo code is not of this organization."));
                        return Json(Success(true));
                    }
                });
        }
    }
}
