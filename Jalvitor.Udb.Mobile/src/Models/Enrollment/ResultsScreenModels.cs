using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalvitor.Udb.Mobile.Models.Enrollment
{
    /// <summary>One condition of an applicant's decision: its code and the text shown for it.</summary>
    public sealed class ApplicantConditionError
    {
        public string ErrorCode { get; set; }

        public string DetailedError { get; set; }
    }

    /// <summary>What the result screen asks of an applicant's decision conditions.</summary>
    public static class ApplicantConditionErrorExtensions
    {
        private const int MinimumAge = 18;

        /// <summary>Whether the applicant is under age, by a condition naming it or by the age given.</summary>
        public static bool IsUnderageCondition(this List<ApplicantConditionError> errors, int age, bool isBundlingApplication)
            => age < MinimumAge || (errors?.Any(error => Has(error, "UNDERAGE") || Has(error, "MINOR")) ?? false);

        public static bool IsUnderageCondition(this List<ApplicantConditionError> errors, int? age, bool isBundlingApplication)
            => IsUnderageCondition(errors, age ?? MinimumAge, isBundlingApplication);

        /// <summary>Whether every condition is a CISL bundling one (and there is one).</summary>
        public static bool HasOnlyCislBundlingConditions(this List<ApplicantConditionError> errors)
            => errors != null && errors.Count > 0 && errors.All(error => Has(error, "CISL"));

        public static bool HasBundleConditions(this List<ApplicantConditionError> errors)
            => errors?.Any(error => Has(error, "BUNDL")) ?? false;

        public static bool HasChexSystemsCondition(this List<ApplicantConditionError> errors)
            => errors?.Any(error => Has(error, "CHEX")) ?? false;

        private static bool Has(ApplicantConditionError error, string part)
            => error?.ErrorCode?.IndexOf(part, StringComparison.OrdinalIgnoreCase) >= 0;
    }

    /// <summary>An enrollment service's answer: success, its data, or the error's message and code.</summary>
    public sealed class EnrollResponse<T> : Jalvitor.Udb.Models.Enrollment.Documents.ProductFlowServiceResult<T>
    {
        public static EnrollResponse<T> Success(T data) => new EnrollResponse<T> { IsSuccess = true, ResponseData = data };

        public static EnrollResponse<T> Failure(string message, string code = null) => new EnrollResponse<T> { ErrorMessage = message, ErrorCode = code };
    }
}

namespace Jalvitor.Udb.Mobile.Models.Enrollment
{
    /// <summary>The address of the identity check an application still waits for.</summary>
    public sealed class PendingIdentityLink
    {
        public string JumioLink { get; set; }
    }

    /// <summary>The account a bank feed names for a product: its kind, product and account names.</summary>
    public sealed class BankFeedAccount
    {
        public string BFProductType { get; set; }

        public string BFProductName { get; set; }

        public string BFAccountName { get; set; }
    }

    /// <summary>
    /// The enrollment calls the result screen makes that no client service holds: sent on the session's client
    /// (the back end the app talks to), the answer read as the model's JSON; a refusal answers its message and status.
    /// </summary>
    public static class EnrollBackend
    {
        public static async System.Threading.Tasks.Task<EnrollResponse<T>> SendAsync<T>(System.Net.Http.HttpMethod method, string path, object body = null)
        {
            var client = Jalvitor.Udb.Client.Models.UdbEnvironment.SessionClient;
            if (client == null)
                return EnrollResponse<T>.Failure(nameof(Jalvitor.Udb.Client.Models.UdbEnvironment.SessionClient));
            try
            {
                using var request = new System.Net.Http.HttpRequestMessage(method, path);
                if (body != null)
                    request.Content = new System.Net.Http.StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(body), System.Text.Encoding.UTF8, "application/json");
                using var response = await client.SendAsync(request);
                var content = await response.Content.ReadAsStringAsync();
                return response.IsSuccessStatusCode
                    ? EnrollResponse<T>.Success(string.IsNullOrWhiteSpace(content) ? default : Newtonsoft.Json.JsonConvert.DeserializeObject<T>(content))
                    : EnrollResponse<T>.Failure(content, ((int)response.StatusCode).ToString());
            }
            catch (System.Net.Http.HttpRequestException exception)
            {
                return EnrollResponse<T>.Failure(exception.Message);
            }
        }
    }
}

namespace Jalvitor.Udb.Mobile.Core.Models.Enrollment.Shared
{
    /// <summary>Items added to an observable collection one by one (each raising its change).</summary>
    public static class ResultsCollectionExtensions
    {
        public static void AddRange<T>(this System.Collections.ObjectModel.ObservableCollection<T> collection, IEnumerable<T> items)
        {
            foreach (var item in items ?? Enumerable.Empty<T>())
                collection.Add(item);
        }
    }
}
