/*
 * Takes the wire and its attached files from the navigation query as JSON and keeps them in
 * bindable properties. On submit, it turns each file's bytes into a multipart form file and posts
 * them with the wire. Once that call returns, it opens the confirmation and hands it the wire as
 * JSON. ApplyQueryAttributes has to run before SubmitAsync, or the wire and files are still unset.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.FileUploader;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Core.Extensions;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.AspNetCore.Http;
using Xamarin.Forms;
using Jalvitor.Udb.Client.Services;

namespace Jalvitor.Udb.Mobile.ViewModels.MoveMoney.WireTransfer
{
    /// <summary>
    /// The wire's submit screen (the review's next step): the amount, fee and total of the transfer
    /// the review hands on; its submit sends the wire with its files to the transfer service and goes
    /// on to the confirmation. A refused wire shows the back end's answer and stays.
    /// </summary>
    public sealed class WireSubmitDetailViewModel : BaseViewModel, IQueryAttributable
    {
        private readonly INavigationService _navigationService;
        private readonly IUdbTransferService _udbTransferService;
        private readonly IErrorService _errorService;
        private Jalvitor.Udb.Models.Transfers.WireTransfer _wireTransfer;
        private ObservableCollection<FileUpload> _fileUploadedList;
        private string _errorMessage;

        public Jalvitor.Udb.Models.Transfers.WireTransfer WireTransfer { set => SetValue(ref _wireTransfer, value); get => _wireTransfer; }
        public ObservableCollection<FileUpload> FileUploadedList { set => SetValue(ref _fileUploadedList, value); get => _fileUploadedList; }
        public string ErrorMessage { set => SetValue(ref _errorMessage, value); get => _errorMessage; }

        public ICommand SubmitCommand { set; get; }

        public WireSubmitDetailViewModel(INavigationService navigationService, IUdbTransferService udbTransferService, IErrorService errorService)
        {
            _navigationService = navigationService;
            _udbTransferService = udbTransferService;
            _errorService = errorService;
            // The submit command is created once, here, so it exists as soon as the view model is
            // built.
            InitializeCommands();
        }

        public sealed override void InitializeCommands()
        {
            SubmitCommand = new Command(async () => await SubmitAsync());
        }

        /// <summary>
        /// Each key is optional: a missing key leaves the earlier value in place, so a query
        /// holding neither key changes nothing.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query.ContainsKey(nameof(WireTransfer)))
            {
                WireTransfer = query[nameof(WireTransfer)].DeserializeString<Jalvitor.Udb.Models.Transfers.WireTransfer>();
            }

            if (query.ContainsKey(nameof(FileUploadedList)))
            {
                FileUploadedList = query[nameof(FileUploadedList)].DeserializeString<ObservableCollection<FileUpload>>();
            }
        }

        public async Task SubmitAsync()
        {
            try
            {
                // Cleared before every attempt so that a failure message from an earlier try
                // doesn't stay on screen after a retry.
                ErrorMessage = null;
                // With a null list, no files are sent. A file with null bytes becomes an empty
                // stream of length 0. A 2048-byte file becomes a form file in the "files" field,
                // reading from 0 to 2048, under the file's own name.
                var files = (FileUploadedList ?? new ObservableCollection<FileUpload>())
                    .Select(file => (IFormFile)new FormFile(new MemoryStream(file.FileByte ?? Array.Empty<byte>()), 0, file.FileByte?.Length ?? 0, "files", file.FileName)
                    {
                        // FormFile writes ContentType into Headers, so Headers must exist before
                        // ContentType is set.
                        Headers = new HeaderDictionary(),
                        ContentType = file.ContentType
                    }).ToList();
                // Navigation runs only after the post returns without throwing.
                await _udbTransferService.PostWireTransfer(WireTransfer, files, CancellationToken.None);
                await _navigationService.GoToAsync(nameof(WireTransferConfirmationViewModel), new Dictionary<string, string>
                {
                    { nameof(WireTransfer), WireTransfer.ToJsonObject() }
                });
            }
            catch (Exception exception)
            {
                // A throw from either the post or the navigation lands here and is recorded, and
                // its message becomes the screen's error text.
                _errorService.TrackError(exception, true, nameof(SubmitAsync));
                ErrorMessage = exception.Message;
            }
        }
    }
}
