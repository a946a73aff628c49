/*
 * Fetches enrollment disclosure documents through the GetAsync inherited from BaseDataService,
 * which is built with the error service. Every method builds its URL the same way: it resolves the
 * selected language through the dependency service, falls back to
 * TranslateExtension.DefaultLanguage, and then appends lang and a UTC timestamp to the given
 * endpoint. The timestamp changes every second, so requests made in different seconds get distinct
 * URLs. The account and margin agreement methods append lang without a leading ampersand, so their
 * endpoints must already end with a separator.
 */
using System;
using System.Threading.Tasks;
using Jalvitor.Integration.Core;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.DTOs.Response;
using Jalvitor.Udb.Mobile.Core.Services.General;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    public sealed class EnrollmentDisclosureFilesApiHandler : BaseDataService, IEnrollmentDisclosureFilesApiHandler
    {
        private readonly IDependencyService _dependencyService;

        public EnrollmentDisclosureFilesApiHandler(IErrorService errorService, IDependencyService dependencyService)
            : base(errorService)
        {
            // The null-conditional lookups below tolerate a null dependency service.
            _dependencyService = dependencyService;
        }

        public async Task<ResponseResult<ResponseDocument>> GetRelationshipSummaryDisclosureFile(string endpoint)
        {
            // Each null-conditional step falls through to the default language: a null dependency
            // service, a null returned by Get, or a null selected language.
            string language = _dependencyService?.Get<ILanguageService>()?.GetSelectedLanguage() ?? TranslateExtension.DefaultLanguage;
            // ts is the UTC time as fourteen digits in yyyyMMddHHmmss form. The endpoint must
            // already carry a query string, because lang is joined with an ampersand. For example,
            // endpoint "docs?id=1" with language "es" becomes "docs?id=1&lang=es&ts=" followed by
            // those digits.
            return await GetAsync<ResponseDocument>($"{endpoint}&lang={language}&ts={DateTime.UtcNow.ToString("yyyyMMddHHmmss")}");
        }

        public async Task<ResponseResult<ResponseDocument>> GetCashSweepProgramDisclosureFile(string endpoint)
        {
            string language = _dependencyService?.Get<ILanguageService>()?.GetSelectedLanguage() ?? TranslateExtension.DefaultLanguage;
            return await GetAsync<ResponseDocument>($"{endpoint}&lang={language}&ts={DateTime.UtcNow.ToString("yyyyMMddHHmmss")}");
        }

        public async Task<ResponseResult<ResponseDocument>> GetJalvitorInvestPrivacyPolicyDisclosureFile(string endpoint)
        {
            string language = _dependencyService?.Get<ILanguageService>()?.GetSelectedLanguage() ?? TranslateExtension.DefaultLanguage;
            return await GetAsync<ResponseDocument>($"{endpoint}&lang={language}&ts={DateTime.UtcNow.ToString("yyyyMMddHHmmss")}");
        }

        public async Task<ResponseResult<ResponseDocument>> GetAccountAgreementDisclosureFile(string endpoint)
        {
            string language = _dependencyService?.Get<ILanguageService>()?.GetSelectedLanguage() ?? TranslateExtension.DefaultLanguage;
            // No separator is inserted here, so the endpoint must end with "?" or "&". For
            // example, "docs?" with language "en" becomes "docs?lang=en&ts=" followed by the
            // timestamp digits.
            return await GetAsync<ResponseDocument>($"{endpoint}lang={language}&ts={DateTime.UtcNow.ToString("yyyyMMddHHmmss")}");
        }

        public async Task<ResponseResult<ResponseDocument>> GetMarginAgreementDisclosureFile(string endpoint)
        {
            string language = _dependencyService?.Get<ILanguageService>()?.GetSelectedLanguage() ?? TranslateExtension.DefaultLanguage;
            // Same endpoint rule as GetAccountAgreementDisclosureFile: no separator is added before
            // "lang=".
            return await GetAsync<ResponseDocument>($"{endpoint}lang={language}&ts={DateTime.UtcNow.ToString("yyyyMMddHHmmss")}");
        }

        public async Task<ResponseResult<ResponseDocument>> GetOptionsAgreementDisclosureFile(string endpoint)
        {
            string language = _dependencyService?.Get<ILanguageService>()?.GetSelectedLanguage() ?? TranslateExtension.DefaultLanguage;
            // The options agreement, like the elite subscription, relationship summary, cash sweep
            // and privacy policy requests, uses the ampersand-joined form.
            return await GetAsync<ResponseDocument>($"{endpoint}&lang={language}&ts={DateTime.UtcNow.ToString("yyyyMMddHHmmss")}");
        }

        public async Task<ResponseResult<ResponseDocument>> GetEliteSubscriptionAgreementDisclosureFile(string endpoint)
        {
            string language = _dependencyService?.Get<ILanguageService>()?.GetSelectedLanguage() ?? TranslateExtension.DefaultLanguage;
            return await GetAsync<ResponseDocument>($"{endpoint}&lang={language}&ts={DateTime.UtcNow.ToString("yyyyMMddHHmmss")}");
        }
    }
}
