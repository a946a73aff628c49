/*
 * Talks to the back end's customer-case and secure-message endpoints. It creates cases, adds
 * messages with at most one attached file, and reads conversations, new cases and their count,
 * questions and attachments, as well as payoff requests. New messages follow a fixed order: the
 * case is posted first and its CustomerCaseId is read from Results[0] of the answer. Only then is
 * the message posted to that case, either as a JSON body or as a multipart form with json, file
 * and filename parts. Most reads walk the body with Newtonsoft's JSON tree types into Message
 * lists or counts. Many public methods only forward to another method under a second name.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Models.Enums;
using Jalvitor.Udb.Models.Responses;
using Jalvitor.Udb.Models.MessageCenter;
using System;
using Newtonsoft.Json;
using System.Net.Http.Headers;
using System.IO;
using Microsoft.AspNetCore.Http;
using System.Linq;
using ErrorResponse = Jalvitor.Udb.Models.Responses.ErrorResponse;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Client.Services.Implementation
{
    public sealed partial class UdbMessageCenterService : UdbServiceBase, IUdbMessageCenterService
    {
        public UdbMessageCenterService(IUdbManagerService udbManagerService) : base(udbManagerService)
        {
        }

      
        private const string BaseOlbUrl = "api/";
        private const string BaseAuth = "udb/";

        public async Task<string> AddMessage(AddSecureMessageRequest secuerMessageRequest, IEnumerable<IFormFile> attachments, CancellationToken cancellationToken)
        {
            try
            {
                // The case carries the message text as its description and is always created as a
                // new, general case.
                var customerCase = new CreateCaseRequest
                {
                    Subject = "",
                    Description = secuerMessageRequest.MessageText,
                    Type = CaseType.General,
                    Status = CaseStatus.New,
                    AccountNumber = secuerMessageRequest.AccountNumber,
                    QuestionSubId = secuerMessageRequest.QuestionSubId
                };




                var url = $"{BaseOlbUrl}customer-cases";
                // The case has to exist before any message, because its id goes into the message
                // address.
                var response = await Client.PostAsJsonAsync(url, customerCase);

                // If the body is not a JSON object or array, the cast yields null and the lookup
                // below throws NullReferenceException.
                var responseMessage = Newtonsoft.Json.JsonConvert.DeserializeObject(await response.Content.ReadAsStringAsync()) as Newtonsoft.Json.Linq.JContainer;

                // The id is the CustomerCaseId of the first Results entry, kept as a JSON token
                // and formatted into the address by its value.
                var caseId = responseMessage["Results"]?[0]?["CustomerCaseId"];


                // A null attachment sequence takes the plain JSON path. A non-null but empty
                // sequence reaches First() and throws InvalidOperationException.
                if (attachments != null)
                {
                    #region Add Attachements

                    var messageUrl = $"{BaseOlbUrl}customer-cases/{caseId}/messages-with-attachment";
                    var content = new MultipartFormDataContent();


                    byte[] data;
                    // Only the first attachment is sent. Its bytes are copied out so the form
                    // file's stream is closed before the upload, and the file part reads from
                    // memory.
                    using (var inputStream = attachments.First().OpenReadStream())
                    {
                        var memoryStream = new MemoryStream();
                        inputStream.CopyTo(memoryStream);
                        data = memoryStream.ToArray();
                    }

                    var conMsg = new MessageRequest(1, "com.jalvitor.digital.security.model.SecureMessageText, com.jalvitor.modulith.commons", false, false, "json");

                    // IsSentToAsm is true whenever the request carries an AsmId, even though AsmId
                    // itself is sent as null.
                    var msgPayload = new SecureMessageTextPayload
                    {
                        Id = secuerMessageRequest.Id,
                        CustomerCaseId = secuerMessageRequest.CustomerCaseId,
                        QuestionId = secuerMessageRequest.QuestionId,
                        ParentId = secuerMessageRequest.ParentId,
                        MessageText = secuerMessageRequest.MessageText,
                        MessageSent = null,
                        UserTimestamp = null,
                        NotificationType = null,
                        AsmId = null,
                        IsSentToAsm = !string.IsNullOrEmpty(secuerMessageRequest.AsmId)
                    };

                    // Null members are left out of this payload, while the path without
                    // attachments writes them as JSON nulls.
                    string json = JsonConvert.SerializeObject(
                        msgPayload,
                        new JsonSerializerSettings
                        {
                            NullValueHandling = NullValueHandling.Ignore
                        }
                    );

                    // The message payload travels as a JSON string inside the outer request, so it
                    // is serialized twice.
                    conMsg.Payload = json;

                    var jsonPart = new StringContent(JsonConvert.SerializeObject(conMsg), System.Text.Encoding.UTF8, "application/json");

                    // Each part is named through its content-disposition header: json for the
                    // request, file for the bytes and filename for the bare name.
                    jsonPart.Headers.ContentDisposition = new ContentDispositionHeaderValue("form-data") { Name = "json" };
                    content.Add(jsonPart);

                    var filePart = new StreamContent(new MemoryStream(data));
                    filePart.Headers.ContentDisposition = new ContentDispositionHeaderValue("form-data") { Name = "file", FileName = attachments.First().FileName };
                    content.Add(filePart);


                    // The directory part is stripped, so only the file name goes into the filename
                    // part.
                    var filename = Path.GetFileName(Path.GetFileName(attachments.First().FileName));

                    var fileNamePart = new StringContent(filename, System.Text.Encoding.UTF8, "text/plain");
                    fileNamePart.Headers.ContentDisposition = new ContentDispositionHeaderValue("form-data") { Name = "filename" };
                    content.Add(fileNamePart);

                    var finalResponse = await Client.PostAsync(messageUrl, content, cancellationToken);

                    var finalResponseMessage = JsonConvert.DeserializeObject(await finalResponse.Content.ReadAsStringAsync()) as Newtonsoft.Json.Linq.JContainer;

                    // The message id is read from Results[0] in the same way as the case id. A
                    // body that is not a JSON container throws here too.
                    var messageId = finalResponseMessage["Results"]?[0]?["CustomerCaseMessageId"];

                    return $"{messageId}";
                    #endregion
                }
                else
                {
                    var messageUrl = $"{BaseOlbUrl}customer-cases/{caseId}/messages";

                    var conMsg = new MessageRequest(1, "com.jalvitor.digital.security.model.SecureMessageText, com.jalvitor.modulith.commons", false, false, "json");

                    var msgPayload = new SecureMessageTextPayload
                    {
                        Id = secuerMessageRequest.Id,
                        CustomerCaseId = secuerMessageRequest.CustomerCaseId,
                        QuestionId = secuerMessageRequest.QuestionId,
                        ParentId = secuerMessageRequest.ParentId,
                        MessageText = secuerMessageRequest.MessageText,
                        MessageSent = null,
                        UserTimestamp = null,
                        NotificationType = null,
                        AsmId = null,
                        IsSentToAsm = !string.IsNullOrEmpty(secuerMessageRequest.AsmId) 
                    };

                    string json = JsonConvert.SerializeObject(msgPayload);

                    conMsg.Payload = json;

                    using var content2 = new StringContent(JsonConvert.SerializeObject(conMsg), System.Text.Encoding.UTF8, "application/json");
                    // Without attachments, the same outer request goes to the messages route as a
                    // plain JSON body.
                    var response2 = await Client.PostAsync(messageUrl, content2, cancellationToken);


                    var messageResponse = Newtonsoft.Json.JsonConvert.DeserializeObject(await response2.Content.ReadAsStringAsync()) as Newtonsoft.Json.Linq.JContainer;
                    var messageId = messageResponse["Results"]?[0]?["CustomerCaseMessageId"];

                    return $"{messageId}";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task<HttpResponseMessage> AddMessageAndAttachmentToCase(MessageReply messageReply, List<IFormFile> files, CancellationToken cancellationToken)
        {
            try
            {
                // The helper builds the payload text once, and both branches below send it.
                var msgPayloadString = await MessageCenterMessageHelper.GetSecureMessageText(messageReply.CustomerCaseId, messageReply.MessageText);

                var messageUrl = $"{BaseOlbUrl}customer-cases/{messageReply.CustomerCaseId}/messages";

                var request = new MessageRequest(1, "com.jalvitor.digital.security.model.SecureMessageText, com.jalvitor.modulith.commons", false, false, "json");
                request.Payload = msgPayloadString;

                // Null files send the payload as JSON. An empty list reaches files[0] and throws
                // ArgumentOutOfRangeException.
                if (files != null)
                {
                    #region Add Attachements

                    var url = $"{BaseOlbUrl}customer-cases/{messageReply.CustomerCaseId}/messages-with-attachment";
                    var content = new MultipartFormDataContent();


                    byte[] data;
                    // Only the first file is sent, copied into memory for the same reason as in
                    // AddMessage.
                    using (var inputStream = files[0].OpenReadStream())
                    {
                        var memoryStream = new MemoryStream();
                        inputStream.CopyTo(memoryStream);
                        data = memoryStream.ToArray();
                    }

                    var conMsg = new MessageRequest(1, "com.jalvitor.digital.security.model.SecureMessageText, com.jalvitor.modulith.commons", false, false, "json");
                    conMsg.Payload = msgPayloadString;

                    var jsonPart = new StringContent(JsonConvert.SerializeObject(conMsg), System.Text.Encoding.UTF8, "application/json");
                    jsonPart.Headers.ContentDisposition = new ContentDispositionHeaderValue("form-data") { Name = "json" };
                    content.Add(jsonPart);

                    var filePart = new StreamContent(new MemoryStream(data));
                    filePart.Headers.ContentDisposition = new ContentDispositionHeaderValue("form-data") { Name = "file", FileName = files[0].FileName };
                    content.Add(filePart);


                    var filename = Path.GetFileName(Path.GetFileName(files[0].FileName));

                    var fileNamePart = new StringContent(filename, System.Text.Encoding.UTF8, "text/plain");
                    fileNamePart.Headers.ContentDisposition = new ContentDispositionHeaderValue("form-data") { Name = "filename" };
                    content.Add(fileNamePart);

                    // The raw response is returned undisposed, so the caller owns it and must
                    // dispose it, here and in the JSON branch.
                    var finalResponse = await Client.PostAsync(url, content, cancellationToken);
                    return finalResponse;
                    #endregion
                }
                else
                {
                    request.Payload = msgPayloadString;
                    using var content = new StringContent(JsonConvert.SerializeObject(request), System.Text.Encoding.UTF8, "application/json");
                    return await Client.PostAsync(messageUrl, content, cancellationToken);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        #region Methods

        public async Task<HttpResponseMessage> CreateCustomerCase(CreateCaseRequest caseRequest, List<IFormFile> attachments, CancellationToken cancellationToken)
        {
            try
            {
                var url = $"{BaseOlbUrl}customer-cases";
                // Only the case id is taken from this response, which is disposed when the method
                // ends.
                using var response = await Client.PostAsJsonAsync(url, caseRequest);

                var responseMessage = Newtonsoft.Json.JsonConvert.DeserializeObject(await response.Content.ReadAsStringAsync()) as Newtonsoft.Json.Linq.JContainer;

                var caseId = responseMessage["Results"]?[0]?["CustomerCaseId"];


                if (attachments != null)
                {
                    // The case description becomes the first message. A null id converts to 0
                    // through Convert.ToInt64, so that message would be addressed to case 0.
                    return await AddMessageAndAttachmentToCase(new MessageReply
                    {
                        ParentId = null,
                        CustomerCaseId = Convert.ToInt64(caseId),
                        MessageText = caseRequest.Description
                    }, attachments, cancellationToken);
                }
                else
                {
                    return await AddMessageToCase(new MessageReply
                    {
                        ParentId = null,
                        CustomerCaseId = Convert.ToInt64(caseId),
                        MessageText = caseRequest.Description
                    }, cancellationToken);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task<List<Message>> GetConversationByCaseId(string caseId, CancellationToken cancellationToken)
        {
            try
            {               
                var url = $"{BaseOlbUrl}secure-message-text/{caseId}";

                using var response = await Client.GetAsync(url, cancellationToken);

                var defaultMessage = "Error deleting msg...Please try again.";

                // Only 200 continues. 202 and every other status throw the same generic message.
                switch (response.StatusCode)
                {
                    case System.Net.HttpStatusCode.OK:
                        break;
                    case System.Net.HttpStatusCode.Accepted:
                        throw new Exception($"{defaultMessage}");
                    default:
                        throw new Exception($"{defaultMessage}");
                }

                var jsonp = await response.Content.ReadAsStringAsync();
                // The body is parsed, written back to JSON and parsed again as dynamic, so the
                // result holds the same content.
                dynamic obj = JsonConvert.DeserializeObject(jsonp) as Newtonsoft.Json.Linq.JContainer;

                var convertedMessages = JsonConvert.SerializeObject(obj);

                var jsonpPayload = JsonConvert.DeserializeObject<dynamic>(convertedMessages);
                // The member lookup is case-sensitive and reads lowercase results, unlike the
                // Results key used by the case calls.
                var messageArray = jsonpPayload.results;
                return messageArray.ToObject<List<Message>>();
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task<int> GetExternalMessageCount(CancellationToken cancellationToken)
        {
            try
            {
                // This is the same endpoint that GetUnreadMessages lists; here only the count in
                // its metadata is taken.
                var url = $"{BaseOlbUrl}customer-cases/by-status/new";
                using var response = await Client.GetAsync(url, cancellationToken);
                var responseStr = await response.Content.ReadAsStringAsync();
                var countMessages = 0;

                switch (response.StatusCode)
                {
                    case System.Net.HttpStatusCode.OK:



                        Newtonsoft.Json.Linq.JObject jobject = Newtonsoft.Json.Linq.JObject.Parse(responseStr);
                        dynamic obj = JsonConvert.DeserializeObject(responseStr) as Newtonsoft.Json.Linq.JContainer;

                        // Reads Results[0].MetaData.Count through dynamic and converts it to int
                        // at run time. The null checks stop before MetaData, so a first result
                        // without it throws.
                        countMessages = obj["Results"]?[0]?["MetaData"]["Count"];

                        break;
                    // 204 and every other status except 200 count as zero.
                    case System.Net.HttpStatusCode.NoContent:
                        countMessages = 0;
                        break;
                    default:

                        countMessages = 0;
                        break;
                }






                return countMessages;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task<SFIdentityResponse> GetSFIdentity(CancellationToken cancellationToken)
        {
            try
            {
                var url = $"{BaseOlbUrl}sf-identity";
                using var response = await Client.GetAsync(url, cancellationToken);

                // A non-success status throws HttpRequestException before the body is read.
                response.EnsureSuccessStatusCode();
                var result = await response.Content.ReadAsAsync<SFIdentityResponse>();
                // A null body gives an empty response object instead of null.
                if (result == null) return new SFIdentityResponse();
                return result;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task<IList<Message>> GetUnreadMessages(string messageType, CancellationToken cancellationToken)
        {
            try
            {
                var url = $"{BaseOlbUrl}customer-cases/by-status/new";
                using var response = await Client.GetAsync(url, cancellationToken);
                var responseStr = await response.Content.ReadAsStringAsync();

                IList<Message> unreadMessages = new List<Message>();

                switch (response.StatusCode)
                {
                    // No content, or any status other than 200, gives an empty list.
                    case System.Net.HttpStatusCode.NoContent:
                        return unreadMessages;
                    case System.Net.HttpStatusCode.OK:



                        dynamic obj = JsonConvert.DeserializeObject(responseStr) as Newtonsoft.Json.Linq.JContainer;

                        var results = obj["Results"];

                        // Results is written back to text and read as a Message list. A missing
                        // Results turns into null, and the empty list is kept.
                        var json = Newtonsoft.Json.JsonConvert.SerializeObject(results);
                        var parsedMessages = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Message>>(json);

                        unreadMessages = parsedMessages ?? unreadMessages;

                        return unreadMessages;
                    default:

                        return unreadMessages;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task<HttpResponseMessage> VerifyIfFundingExist(string accountNumber, DateTime PayoffDate, CancellationToken cancellationToken)
        {
            try
            {
                // The date uses the default DateTime formatting of the current culture, while
                // RequestLoanPayoffPayment writes an invariant yyyy-MM-dd date.
                var url = $"{BaseOlbUrl}payoff/check-existing-request?accountId={accountNumber}&payOffDate={PayoffDate}";

                // The raw response is returned, so the caller checks its status and disposes it.
                return await Client.GetAsync(url, cancellationToken);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task<HttpResponseMessage> UpdateCaseStatus(string caseId, string newStatus, CancellationToken cancellationToken)
        {
            try
            {
                var url = $"{BaseOlbUrl}customer-cases-status/{caseId}/{newStatus}";

                // PUT with no body; the new status travels only in the route.
                return await Client.PutAsync(url, null);

            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion
    

        public Task<string> AddSecureMessageRequest(AddSecureMessageRequest secuerMessageRequest, IEnumerable<IFormFile> attachments, CancellationToken cancellationToken)
        {
            // Forwards unchanged to AddMessage.
            return AddMessage(secuerMessageRequest, attachments, cancellationToken);
        }

        public Task<HttpResponseMessage> AddMessageToCase(MessageReply messageReply, CancellationToken cancellationToken)
        {
            // Null files select the plain JSON branch of AddMessageAndAttachmentToCase.
            return AddMessageAndAttachmentToCase(messageReply, null, cancellationToken);
        }

        public Task<HttpResponseMessage> CustomerMessage(CreateCaseRequest customerCase, List<IFormFile> files, CancellationToken cancellationToken)
        {
            // CustomerMessage and NewMessage both forward to CreateCustomerCase unchanged.
            return CreateCustomerCase(customerCase, files, cancellationToken);
        }

        /// <summary>
        /// Lists the messages of the given type that carry attachments; any status other than 200
        /// throws.
        /// </summary>
        public async Task<List<Message>> GetAttachment(string messageType, CancellationToken cancellationToken)
        {
            var url = $"{BaseOlbUrl}secure-message-attachments/{messageType}";

            using var response = await Client.GetAsync(url, cancellationToken);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                // Any status other than 200 throws this message.
                throw new Exception("Error reading attachments...Please try again.");
            }

            var payload = JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(await response.Content.ReadAsStringAsync());
            // Uses lowercase results, as in GetConversationByCaseId. A null body or one without
            // results gives an empty list.
            return payload?["results"]?.ToObject<List<Message>>() ?? new List<Message>();
        }

        public Task<IList<Message>> GetInbox(string messageType, CancellationToken cancellationToken)
        {
            // Forwards to GetUnreadMessages, so the inbox is the list of cases with status new.
            return GetUnreadMessages(messageType, cancellationToken);
        }

        public Task<SFIdentityResponse> GetSfIdentity(CancellationToken cancellationToken)
        {
            return GetSFIdentity(cancellationToken);
        }

        public Task<int> GetUserMessages(CancellationToken cancellationToken)
        {
            // Returns the number of new cases, not the messages themselves.
            return GetExternalMessageCount(cancellationToken);
        }

        public Task<HttpResponseMessage> NewMessage(CreateCaseRequest newCase, List<IFormFile> files, CancellationToken cancellationToken)
        {
            return CreateCustomerCase(newCase, files, cancellationToken);
        }

        /// <summary>
        /// Requests the payoff of a loan on the given date; the raw response is returned.
        /// </summary>
        public async Task<HttpResponseMessage> RequestLoanPayoffPayment(string accountNumber, System.DateTime PayoffDate, CancellationToken cancellationToken)
        {
            // Invariant formatting with yyyy-MM-dd keeps only the date part, whatever the culture.
            var url = FormattableString.Invariant($"{BaseOlbUrl}payoff/request?accountId={accountNumber}&payOffDate={PayoffDate:yyyy-MM-dd}");

            // Posted with no body; the caller owns the response.
            return await Client.PostAsync(url, null, cancellationToken);
        }
    

        /// <summary>
        /// Adds the reply (and its files) to the case; the answer's body comes back as text (a refusal
        /// throws with the back end's message).
        /// </summary>
        public async Task<string> AddTask(MessageReply messageReply, List<IFormFile> files, CancellationToken cancellationToken)
        {
            // The response is disposed after its body is read, and the status check runs before
            // the read.
            using var response = await AddMessageAndAttachmentToCase(messageReply, files, cancellationToken);
            await EnsureSuccessStatusCode(response, cancellationToken);
            return await response.Content.ReadAsStringAsync(cancellationToken);
        }

        /// <summary>
        /// The case with its messages; a failed status throws with it.
        /// </summary>
        public async Task<MessageDetailResponse> GetCaseDetails(string caseId, CancellationToken cancellationToken)
        {
            using var response = await Client.GetAsync($"{BaseOlbUrl}customer-cases/{caseId}", cancellationToken);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsAsync<MessageDetailResponse>(cancellationToken);
        }

        public Task<MessageDetailResponse> GetCasesById(string caseId, CancellationToken cancellationToken)
        {
            // Forwards unchanged to GetCaseDetails.
            return GetCaseDetails(caseId, cancellationToken);
        }

        /// <summary>
        /// A file attached to the case.
        /// </summary>
        public Task<byte[]> GetCaseAttachment(string caseId, string fileName, CancellationToken cancellationToken)
        {
            // The file name is escaped so any slash in it stays inside one path segment.
            return Get($"{BaseOlbUrl}customer-cases/{caseId}/attachments/{Uri.EscapeDataString(fileName ?? string.Empty)}", cancellationToken);
        }

        /// <summary>
        /// The questions a customer can ask: the top ones, or those under the parent question.
        /// </summary>
        public async Task<IEnumerable<Question>> GetQuestions(CancellationToken cancellationToken, int? parentId = null)
        {
            // With a parent id, the list is narrowed by a parentId query value; without one, the
            // plain route is used.
            var url = parentId.HasValue ? $"{BaseOlbUrl}questions?parentId={parentId.Value}" : $"{BaseOlbUrl}questions";
            using var response = await Client.GetAsync(url, cancellationToken);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsAsync<IEnumerable<Question>>(cancellationToken);
        }

        /// <summary>
        /// Records what the user did in the message center; the caller must dispose the response.
        /// </summary>
        public Task<HttpResponseMessage> UpdateUserActivity(UserActivity userActivity, CancellationToken cancellationToken)
        {
            // The task is returned without awaiting, so any failure shows up only when the caller
            // awaits it.
            return Client.PostAsJsonAsync($"{BaseOlbUrl}user-activity", userActivity, cancellationToken);
        }
    }
}
