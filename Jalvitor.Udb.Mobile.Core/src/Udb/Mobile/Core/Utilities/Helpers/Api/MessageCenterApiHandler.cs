/*
 * Wraps the message-center service for the app's inbox, case details, replies, attachments and
 * support menus. Most calls log a failure and return an empty object, an empty string, null or
 * false instead of throwing. The Func-returning members wrap those calls so that a caller can run
 * them later. GetGroupCollection builds the support menu: two parallel tasks turn the cached
 * category list from GetTitleHeaders into menu groups, which are then sorted. GetMessageCenterCase
 * stores the chosen case in a shared CurrentMessageCenter, which GetMessagesCenterCases and
 * ResponseToCase read afterwards, so it has to run before them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.MessageCenter;
using System.Threading;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Microsoft.Extensions.Logging;
using System.Diagnostics;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Extensions;
using System.Net;
using Jalvitor.Udb.Mobile.Core.Models.HamburgerMenu;
using Jalvitor.Udb.Models.Shared;
using Jalvitor.Udb.Models.DeliveryMethod;
using System.Net.Http;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Microsoft.AspNetCore.Http;
using Jalvitor.Udb.Mobile.Core.Models.GroupedCollections;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    public sealed class MessageCenterApiHandler : BaseHelper, IMessageCenterApiHandler
    {
        private readonly IUdbMessageCenterService _udbMessageCenterService;
        private readonly IAnalyticService _analyticService;
        private readonly IResourceManager _resourceManager;

        public MessageCenterApiHandler(IErrorService errorService, IUdbMessageCenterService udbMessageCenterService, IAnalyticService analyticService, IResourceManager resourceManager)
            : base(errorService)
        {
            _udbMessageCenterService = udbMessageCenterService;
            _analyticService = analyticService;
            _resourceManager = resourceManager;
        }

        //Reference hold for page question type titles
        private List<Question> _titleHeaders;

        /// <summary>
        /// This helper casts to WebException, so it expects only that type. It writes a warning log
        /// entry and an exception report, and both carry the same status-and-message text.
        /// </summary>
        private void LogExceptionDetails(Exception ex, string methodName)
        {
            var exceptionDetails = new StringBuilder();
            WebExceptionStatus webExceptionStatus = ((WebException)ex).Status;
            exceptionDetails.Append("The error status code is ")
                .Append(webExceptionStatus)
                .Append(", err message is ")
                .Append(ex.Message);
            _analyticService.Log(nameof(exceptionDetails), LogLevel.Warning, exceptionDetails);
            _analyticService.LogException(ex, new Dictionary<string, string>
            {
                {"MethodName", methodName},
                {"ExceptionDetails", exceptionDetails.ToString()},
            });
        }

        public async Task<IList<Message>> GetMessages(string messageType, CancellationToken cancellationToken)
        {
            var stopwatch = new Stopwatch();
            try
            {
                stopwatch.Start();
                var userMessgages = await _udbMessageCenterService.GetInbox(messageType, cancellationToken);
                stopwatch.Stop();
                // A null inbox and a failed call both end as an empty list, so callers can
                // enumerate the result without checking for null.
                if (userMessgages != null)
                    return userMessgages;

                return new List<Message>();
            }
            catch (Exception ex)
            {
                if (ex is WebException)
                {
                    LogExceptionDetails(ex, nameof(GetMessages));
                }
                else
                {
                    _analyticService.LogException(ex, new Dictionary<string, string>
                    {
                        {"MethodName", nameof(GetMessages)},
                    });
                }
            }

            // This line is reached only after a caught failure.
            return new List<Message>();
        }

        //Gets the message details for a given caseId
        public async Task<MessageDetailResponse> GetMessageDetail(string caseId, CancellationToken cancellationToken)
        {
            var stopwatch = new Stopwatch();
            try
            {
                stopwatch.Start();
                var message = await _udbMessageCenterService.GetCaseDetails(caseId, cancellationToken);
                stopwatch.Stop();
                return message;
            }
            catch (Exception ex)
            {
                if (ex is WebException)
                {
                    LogExceptionDetails(ex, nameof(GetMessageDetail));
                }
                else
                {
                    _analyticService.LogException(ex, new Dictionary<string, string>
                    {
                        {"MethodName", nameof(GetMessageDetail)},
                    });
                }
            }

            // On failure, the caller gets an empty response object rather than null.
            return new MessageDetailResponse();
        }

        //Get messages for archive view
        public async Task<MessageDetailResponse> GetMessageArchiveDetail(string caseId, CancellationToken cancellationToken)
        {
            var stopwatch = new Stopwatch();
            try
            {
                stopwatch.Start();
                var message = await _udbMessageCenterService.GetCasesById(caseId, cancellationToken);
                stopwatch.Stop();
                return message;
            }
            catch (Exception ex)
            {
                if (ex is WebException)
                {
                    LogExceptionDetails(ex, nameof(GetMessageArchiveDetail));
                }

                else
                {
                    _analyticService.LogException(ex, new Dictionary<string, string>
                    {
                        {"MethodName", nameof(GetMessageArchiveDetail)}
                    });
                }
            }

            // On failure, the caller gets an empty response object, as GetMessageDetail does.
            return new MessageDetailResponse();
        }

        //Sends a api request to update User's activity for message (archiving)
        public async Task<HttpResponseMessage> SendUserActivity(UserActivity userActivity, CancellationToken cancellationToken)
        {
            var stopwatch = new Stopwatch();
            try
            {
                stopwatch.Start();
                var response = await _udbMessageCenterService.UpdateUserActivity(userActivity, cancellationToken);
                stopwatch.Stop();
                return response;
            }
            catch (Exception ex)
            {
                if (ex is WebException)
                {
                    LogExceptionDetails(ex, nameof(SendUserActivity));
                }

                else
                {
                    _analyticService.LogException(ex, new Dictionary<string, string>
                    {
                        {"MethodName", nameof(SendUserActivity)}
                    });
                }
            }

            // On failure, a new HttpResponseMessage built with no arguments is returned in place
            // of the service's reply.
            return new HttpResponseMessage();
        }

        public async Task<string> AddTaskAsync(MessageReply messageReply, List<IFormFile> files, CancellationToken cancellationToken)
        {
            var stopwatch = new Stopwatch();
            try
            {
                stopwatch.Start();
                var response = await _udbMessageCenterService.AddTask(messageReply, files, cancellationToken);
                stopwatch.Stop();
                return response;
            }
            catch (Exception ex)
            {
                if (ex is WebException)
                {
                    LogExceptionDetails(ex, nameof(AddTaskAsync));
                }
                else
                {
                    _analyticService.LogException(ex, new Dictionary<string, string>
                    {
                        {"MethodName", nameof(AddTaskAsync)},
                    });
                }
            }

            // An empty string marks a failed task. ResponseToCase uses the same empty-string test
            // on the service's own reply.
            return "";
        }

        public async Task<MessageFileResponse> ShareMessageFile(MessageFileReqModel request)
        {
            try
            {
                // A null reply is also turned into an empty response, so this method never returns
                // null.
                return await _udbMessageCenterService.ShareMessageFile(request, CancellationToken.None) ?? new MessageFileResponse();
            }
            catch (Exception ex)
            {
                LogExceptionDetails(ex, nameof(ShareMessageFile));
                return new MessageFileResponse();
            }
        }

        public async Task<byte[]> DownloadAttachment(string caseId, string fileName, CancellationToken cancellationToken)
        {
            var stopwatch = new Stopwatch();
            try
            {
                stopwatch.Start();
                var result = await _udbMessageCenterService.GetCaseAttachment(caseId, fileName, cancellationToken);
                stopwatch.Stop();
                return result;
            }
            catch (Exception ex)
            {
                if (ex is WebException)
                {
                    LogExceptionDetails(ex, nameof(DownloadAttachment));
                }
                else
                {
                    _analyticService.LogException(ex, new Dictionary<string, string>
                    {
                        {"MethodName", nameof(DownloadAttachment)},
                    });
                }
            }

            // A null result means the attachment could not be downloaded.
            return null;
        }

        public async Task<HttpResponseMessage> UpdateCaseStatusAsync(string caseId, string newStatus, CancellationToken cancellationToken)
        {
            var stopwatch = new Stopwatch();
            try
            {
                stopwatch.Start();
                var result = await _udbMessageCenterService.UpdateCaseStatus(caseId, newStatus, cancellationToken);
                stopwatch.Stop();
                return result;
            }
            catch (Exception ex)
            {
                if (ex is WebException)
                {
                    LogExceptionDetails(ex, nameof(UpdateCaseStatusAsync));
                }
                else
                {
                    _analyticService.LogException(ex, new Dictionary<string, string>
                    {
                        {"MethodName", nameof(UpdateCaseStatusAsync)},
                    });
                }
            }

            // On failure, a new HttpResponseMessage built with no arguments is returned, as in
            // SendUserActivity.
            return new HttpResponseMessage();
        }

        public async Task<List<Question>> GetMessageSupportCategories(CancellationToken cancellationToken = default)
        {
            var stopwatch = new Stopwatch();

            try
            {
                stopwatch.Start();
                var response = await _udbMessageCenterService.GetQuestions(cancellationToken);
                stopwatch.Stop();
                // A null reply stays null. Any other reply is copied into a new list.
                return response?.ToList();
            }
            catch (Exception ex)
            {
                if (ex is WebException)
                {
                    LogExceptionDetails(ex, nameof(GetMessageSupportCategories));
                }
                else
                {
                    _analyticService.LogException(ex, new Dictionary<string, string>
                    {
                        {"MethodName", nameof(GetMessageSupportCategories)},
                    });
                }
            }

            // For a list type, default is null, so both a failed call and a null reply give null.
            return default;
        }

        public async Task<List<Question>> GetTitleHeaders(int parentId, CancellationToken cancellationToken)
        {
            // Only a null field causes a fetch. After a failed fetch the field stays null, and the
            // next call tries again.
            if (_titleHeaders == null)
            {
                _titleHeaders = await this.GetMessageSupportCategories(cancellationToken);
            }
            return _titleHeaders;
        }

        /// <summary>
        /// Both tasks add to grouped under a lock, and the result is sorted only after both have
        /// finished. On any failure, processed is still null when it is returned.
        /// </summary>
        public async Task<List<MessageCenterCollection>> GetGroupCollection()
        {
            var cancellationToken = CancellationToken.None;
            List<MessageCenterCollection> grouped = new List<MessageCenterCollection>();
            List<MessageCenterCollection>? processed = null;
            // Each slot holds the unwrapped task of one menu builder, so Task.WhenAll waits for
            // the whole asynchronous body of each lambda.
            var tasks = new Task[2];

            tasks[0] = Task.Factory.StartNew(async () =>
            {
                // Filters for appropriate titles from the bank's title in api

                var titles = await GetTitleHeaders(MobileConstants.MessageCentre.MessageCentre.JALVITOR_TITLE_ID, cancellationToken);
                // Each category becomes one group, and each of its subtitles becomes one
                // second-tier entry.
                foreach (var item in titles)
                {
                    var secondTierMessageCenterList = new List<HamburgerMenuModel.SecondTierMenu>();

                    foreach (var type in item.Subtitles)
                    {
                        // A subtitle with no questions becomes a plain second-tier entry that
                        // opens the account alert page.
                        if (type.Questions == null)
                        {
                            secondTierMessageCenterList.Add(
                                new HamburgerMenuModel.SecondTierMenu
                                {
                                    Identifier = type.Id,
                                    Code = type.Code,
                                    Title = type.Label,
                                    ChildLinks = type.Questions,
                                    SecondTierPageName = type.Label != MobileConstants.MessageCentre.MessageCentre.ALERT_LOCKED ?
                                    type.Label != MobileConstants.MessageCentre.MessageCentre.ALERT_LOW_BALANCE ?
                                     MobileConstants.MessageCentre.MessageCentre.ACCOUNT_ALERT_PAGE : MobileConstants.MessageCentre.MessageCentre.ACCOUNT_ALERT_PAGE
                                    : MobileConstants.MessageCentre.MessageCentre.ACCOUNT_ALERT_PAGE

                                }
                            );
                        }
                        else
                        {
                            // A subtitle that has questions becomes a support entry that opens the
                            // message-center child page with those questions as its links.
                            MessageSupportModel selectedMenu = new MessageSupportModel
                            {
                                Identifier = type.Id,
                                Title = type.Label,
                                MenuCode = type.Code,
                                ChildLinks = type.Questions,
                                SecondTierPageName = MobileConstants.MessageCentre.MessageCentre.MESSAGE_CENTER_CHILD_PAGE
                            };

                            //Updates ChildLinks depending on Account type
                            if (selectedMenu.Title == MobileConstants.MessageCentre.MessageCentre.ACCOUNT_ISSUES ||
                                selectedMenu.Title == MobileConstants.MessageCentre.MessageCentre.CARD_ISSUES)
                            {
                                // The questions are first copied into a new list, and that list
                                // then replaces ChildLinks.
                                List<Question> updatedData = new List<Question>();
                                foreach (var question in selectedMenu.ChildLinks)
                                {
                                    updatedData.Add(question);
                                }

                                foreach (var question in updatedData)
                                {
                                    // A question whose Id is one of these five create-type codes
                                    // is marked for all account types. Any other question keeps
                                    // its AccountType.
                                    if (question.Id == MobileConstants.MessageCentre.MessageCreateTypeCode.CreateTicketCode
                                        || question.Id
                                        == MobileConstants.MessageCentre.MessageCreateTypeCode.LostStolenCardCode
                                        || question.Id
                                        == MobileConstants.MessageCentre.MessageCreateTypeCode.CreditLimitIncreaseCode
                                        || question.Id == MobileConstants.MessageCentre.MessageCreateTypeCode.AccountHomeEquityLoan
                                        || question.Id == MobileConstants.MessageCentre.MessageCreateTypeCode.RequestAccountClosure)
                                        question.AccountType =
                                            MobileConstants.MessageCentre.MessageCenter.ACCOUNT_TYPE_ALL;
                                }

                                selectedMenu.ChildLinks = updatedData;
                            }

                            // The service is awaited once for each subtitle that has questions.
                            // Its answer decides whether that entry is available.
                            selectedMenu.IsAvailable = await _resourceManager.IsSignOnAccountExists();

                            secondTierMessageCenterList.Add(selectedMenu);
                        }
                    }

                    // The two builders run at the same time and share grouped, so each Add is made
                    // under a lock on the list.
                    lock (grouped)
                    {
                        grouped.Add(
                            new MessageCenterCollection(new HamburgerMenuModel.HamburgerMenu
                            {
                                Identifier = item.Id,
                                Title = item.Label.Contains(MobileConstants.MessageCentre.MessageCentre.ACCOUNT) ?
                                MobileConstants.MessageCentre.MessageCentre.ACCOUNT_ALERT
                                : item.Label,
                                Code = item.Code,
                                PageRef = (
                                    item.Label != MobileConstants.MessageCentre.MessageCentre.ALERT
                                    && item.Label != MobileConstants.MessageCentre.MessageCentre.ALERT_REQUEST
                                    && item.Label != MobileConstants.MessageCentre.MessageCentre.SECURE_MAIL
                                    && item.Label != MobileConstants.MessageCentre.MessageCentre.ALERT_REQUEST
                                    && item.Label != MobileConstants.MessageCentre.MessageCentre.ACCOUNT_STATUS_VERIFICATION
                                    && item.Label != MobileConstants.MessageCentre.MessageCentre.ACCOUNT_ISSUES)
                                ? MobileConstants.MessageCentre.MessageCentre.UPDATE_REMAINING_BALANCE_PAGE
                                : (
                                item.Label == MobileConstants.MessageCentre.MessageCentre.ACCOUNT_ISSUES
                                || item.Label == MobileConstants.MessageCentre.MessageCentre.ALERT_REQUEST
                                ) ?
                                (item.Label.Contains(MobileConstants.MessageCentre.MessageCentre.ACCOUNT_ISSUES))
                                ? Constants.AccountType.ACCOUNT
                                : MobileConstants.MessageCentre.MessageCentre.ACCOUNT_ALERT_PAGE
                                : MobileConstants.MessageCentre.MessageCentre.ACCOUNT_ALERT_PAGE,
                                SecondTierMenuLinks = secondTierMessageCenterList,
                                SecondTierPageName = MessageSupportName(item.Label),
                                SelectedItem = 0,
                            })
                        );
                    }
                }
            }, cancellationToken).Unwrap();

            tasks[1] = Task.Factory.StartNew(async () =>
            {
                // Filters for appropriate titles from "Customer Service" Title in api

                var titles = await GetTitleHeaders(MobileConstants.MessageCentre.MessageCentre.CUSTOMER_SERVICE_TITLE_ID, cancellationToken);
                foreach (var item in titles)
                {
                    var secondTierMessageCenterList = new List<HamburgerMenuModel.SecondTierMenu>();

                    // Every customer-service subtitle becomes a second-tier entry, whether or not
                    // it has questions.
                    foreach (var type in item.Subtitles)
                    {
                        secondTierMessageCenterList.Add(
                            new HamburgerMenuModel.SecondTierMenu
                            {
                                Identifier = type.Id,
                                Code = type.Code,
                                Title = type.Label,
                                ChildLinks = type.Questions,
                                QuestionPrompt = type.QuestionPrompt,
                                SecondTierPageName = string.IsNullOrEmpty(type.QuestionPrompt) ?
                                MobileConstants.MessageCentre.MessageCentre.MESSAGE_CENTER_CHILD_PAGE :
                                MobileConstants.MessageCentre.MessageCentre.CUSTOMER_SERVICE_PAGE

                            }

                        );
                    }

                    lock (grouped)
                    {
                        grouped.Add(

                            new MessageCenterCollection(new HamburgerMenuModel.HamburgerMenu
                            {
                                Identifier = item.Id,
                                Code = MobileConstants.MessageCentre.MessageCentre.CUSTOMER_SERVICE,
                                Title = item.Label,
                                PageRef = item.Label == MobileConstants.MessageCentre.MessageCentre.ALERT ? MobileConstants.MessageCentre.MessageCentre.UPDATE_REMAINING_BALANCE_PAGE
                                : MobileConstants.MessageCentre.MessageCentre.MESSAGE_CENTER_CHILD_PAGE,
                                SecondTierMenuLinks = secondTierMessageCenterList,
                                SecondTierPageName = string.IsNullOrEmpty(item.QuestionPrompt) ?
                                MobileConstants.MessageCentre.MessageCentre.MESSAGE_CENTER_CHILD_PAGE :
                                MobileConstants.MessageCentre.MessageCentre.CUSTOMER_SERVICE_PAGE,
                                SelectedItem = 0,
                            })
                        );
                    }
                }


            }, cancellationToken).Unwrap();

            try
            {
                // If either task throws, WhenAll rethrows one of the exceptions, and the catch
                // clauses below choose the log form by its type.
                await Task.WhenAll(tasks);
                // The sort by descending Identifier fixes the order of the groups, whichever task
                // added its groups first.
                processed = grouped.OrderByDescending(g => g.Identifier).ToList();
            }
            catch (WebException webEx)
            {
                // A WebException is logged twice, as a warning with its status and then as an
                // exception report.
                _analyticService.Log(webEx.Status.ToString(), LogLevel.Warning, webEx.Message);
                _analyticService.LogException(webEx, new Dictionary<string, string>
                {
                    { "MethodName", nameof(GetGroupCollection)},
                });
            }
            catch (Exception ex)
            {
                _analyticService.LogException(ex, new Dictionary<string, string>
                {
                    { "MethodName", nameof(GetGroupCollection)},
                });
            }

            return processed;
        }

        /// <summary>
        /// The page a group's topics open.
        /// </summary>
        private static string MessageSupportName(string label) => MobileConstants.MessageCentre.MessageCentre.MESSAGE_CENTER_CHILD_PAGE;

        /// <summary>
        /// Each Func below captures its arguments and makes a new call every time it is invoked.
        /// </summary>
        public Func<Task<IList<Message>>> GetInbox(string messageType, CancellationToken cancellationToken)
            => () => GetMessages(messageType, cancellationToken);

        public Func<Task<MessageDetailResponse>> GetCaseDetails(string caseId, CancellationToken cancellationToken)
            => () => GetMessageDetail(caseId, cancellationToken);

        public Func<Task<MessageDetailResponse>> GetCasesById(string caseId, CancellationToken cancellationToken)
            => () => GetMessageArchiveDetail(caseId, cancellationToken);

        public Func<Task<byte[]>> GetCaseAttachment(string caseId, string fileName, CancellationToken cancellationToken)
            => () => DownloadAttachment(caseId, fileName, cancellationToken);

        public Func<Task<HttpResponseMessage>> UpdateUserActivityAsync(UserActivity userActivity, CancellationToken cancellationToken)
            => () => SendUserActivity(userActivity, cancellationToken);

        /// <summary>
        /// The returned Func runs GetGroupCollection, which takes no token.
        /// </summary>
        public Func<Task<List<MessageCenterCollection>>> GetMessageSupportCenter(CancellationToken cancellationToken = default)
            => () => GetGroupCollection();

        /// <summary>
        /// The support items under the given category; a failure gives null, as the categories do.
        /// </summary>
        public async Task<List<Question>> GetMessageSupportItems(int parentId, CancellationToken cancellationToken = default)
        {
            try
            {
                // The parent id is passed through to the service with the token. A null reply
                // stays null.
                return (await _udbMessageCenterService.GetQuestions(cancellationToken, parentId))?.ToList();
            }
            catch (Exception ex)
            {
                LogFailure(ex, nameof(GetMessageSupportItems));
            }

            return default;
        }

        /// <summary>
        /// True when the back end took the payoff request; a failure gives false.
        /// </summary>
        public async Task<bool> RequestLoanPayoffPaymentAsync(string accountNumber, DateTime payoffDate, CancellationToken cancellationToken = default)
        {
            try
            {
                // The response is disposed once its status has been read.
                using var response = await _udbMessageCenterService.RequestLoanPayoffPayment(accountNumber, payoffDate, cancellationToken);
                return response.IsSuccessStatusCode;
            }
            catch (Exception ex)
            {
                LogFailure(ex, nameof(RequestLoanPayoffPaymentAsync));
            }

            return false;
        }

        /// <summary>
        /// Opens a case of the message's topic with its subject; the case's first message is the
        /// description followed by the message's text. A failure gives false.
        /// </summary>
        public async Task<bool> PostDirectSecureMessage(Jalvitor.Udb.Mobile.Models.MessageSend message)
        {
            try
            {
                // Only the non-empty parts are joined, with one space between them. For example,
                // "Card lost" and "Please block it" give "Card lost Please block it", and a null
                // message gives just "Card lost".
                var text = string.Join(" ", new[] { message.Description, message.Message }.Where(part => !string.IsNullOrEmpty(part)));
                using var response = await _udbMessageCenterService.NewMessage(new CreateCaseRequest
                {
                    Category = message.Topic,
                    Subject = message.Subject,
                    Description = text,
                    Type = CaseType.General,
                    Status = CaseStatus.New
                }, null, CancellationToken.None);
                return response.IsSuccessStatusCode;
            }
            catch (Exception ex)
            {
                LogFailure(ex, nameof(PostDirectSecureMessage));
            }

            return false;
        }

        /// <summary>
        /// The user's message count as text; a failure gives an empty string.
        /// </summary>
        public Func<Task<string>> GetUserMessages(CancellationToken cancellationToken = default) => async () =>
        {
            try
            {
                // The service's result is turned into text through ToString.
                return (await _udbMessageCenterService.GetUserMessages(cancellationToken)).ToString();
            }
            catch (Exception ex)
            {
                LogFailure(ex, nameof(GetUserMessages));
            }

            return "";
        };

        /// <summary>
        /// One instance lives for the handler's lifetime. Callers of GetCurrentMessageCenter get
        /// this same object, so they see each new case stored in it.
        /// </summary>
        private readonly Models.Messages.CurrentMessageCenter _currentMessageCenter = new Models.Messages.CurrentMessageCenter();

        public Models.Messages.CurrentMessageCenter GetCurrentMessageCenter() => _currentMessageCenter;

        public int NotificationCount { get; set; }

        public async Task GetMessageCenterCase(Message message)
        {
            // A null message skips the detail request, so a case is still stored with every field
            // empty or false.
            var details = message == null ? null : await GetMessageDetail(message.Id, CancellationToken.None);
            // The last message in the case's details supplies the last-user, last-date and
            // last-text fields.
            var last = details?.Messages?.LastOrDefault();
            _currentMessageCenter.Case = new Models.Messages.MessageCenterCaseParams
            {
                ID = message?.Id,
                Id = int.TryParse(message?.CaseNumber, out var number) ? number : 0,
                CaseNumber = message?.CaseNumber,
                Subject = message?.Subject,
                Status = details?.Status ?? message?.Status,
                HasBeenRead = message?.HasBeenRead ?? false,
                LastCaseUser = last?.MessageOwner,
                LastCaseDate = last?.MessageDate.ToString("MM/dd/yyyy"),
                LastCaseMessage = last?.MessageBody,
                IsStatusPage = _currentMessageCenter.Case.IsStatusPage,
            };
        }

        /// <summary>
        /// This reads the ID of the case stored by GetMessageCenterCase, so that method has to run
        /// first.
        /// </summary>
        public Task<MessageDetailResponse> GetMessagesCenterCases() => GetMessageDetail(_currentMessageCenter.Case.ID, CancellationToken.None);

        public async Task<Models.Messages.MessageCenterCaseWrapper> MessageDetailUpdateRead(string caseReNr)
        {
            // The case is marked read first and the response is disposed at once. The details
            // fetched next then include the new status.
            using (await UpdateCaseStatusAsync(caseReNr, "Read", CancellationToken.None)) { }
            var details = await GetMessageDetail(caseReNr, CancellationToken.None);
            // The nested collection initializer adds the single converted case to the wrapper's
            // existing collection.
            return new Models.Messages.MessageCenterCaseWrapper { MessageCenterCases = { Models.Messages.MessageCenterCase.From(details) } };
        }

        public async Task<bool> ResponseToCase(MessageReply messageReply, List<System.IO.FileStream> files)
        {
            // A reply without a case ID falls back to the case stored in the shared
            // CurrentMessageCenter.
            messageReply.CaseId ??= _currentMessageCenter.Case.ID;
            // A case number that does not parse as a long gives a CustomerCaseId of 0.
            messageReply.CustomerCaseId = long.TryParse(messageReply.CaseNumber, out var caseId) ? caseId : 0;
            messageReply.MessageText = messageReply.Message;
            // A null or empty file list sends no attachments. Otherwise each stream is wrapped
            // whole as a form file named "file", carrying the file name without its folder path.
            var attachments = files == null || files.Count == 0 ? null
                : files.Select(f => (IFormFile)new FormFile(f, 0, f.Length, "file", System.IO.Path.GetFileName(f.Name))).ToList();
            // The service's refusal is not swallowed as AddTaskAsync does: the reply's screen shows its message.
            messageReply.Success = !string.IsNullOrEmpty(await _udbMessageCenterService.AddTask(messageReply, attachments, CancellationToken.None));
            return messageReply.Success;
        }

        /// <summary>
        /// Logs a failed call as the handler's other calls do.
        /// </summary>
        private void LogFailure(Exception ex, string methodName)
        {
            // A WebException goes to LogExceptionDetails for its status. Any other exception is
            // reported with just the method name.
            if (ex is WebException)
                LogExceptionDetails(ex, methodName);
            else
                _analyticService.LogException(ex, new Dictionary<string, string> { { "MethodName", methodName } });
        }
    }
}
