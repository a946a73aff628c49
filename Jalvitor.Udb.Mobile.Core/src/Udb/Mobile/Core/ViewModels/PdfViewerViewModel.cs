/*
 * Shows a PDF handed in as bytes with a title. OnInitialize wraps the bytes in a MemoryStream and
 * publishes it through DocumentStream for the view to bind. The constructor stores its services
 * and builds the commands at once. CloseCommand pops the modal page. ShareCommand saves the bytes
 * and offers them through the files handler. Share failures end on the file-not-available alert,
 * except an HTTP error whose cause is not a failed connection.
 */
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Windows.Input;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    /// <summary>
    /// Shows a PDF from a byte array and offers to share it.
    /// </summary>
    public sealed class PdfViewerViewModel : BaseViewModel
    {
        #region Private members

        private readonly INavigationService _navigationService;
        private readonly IDocumentsHandler _documentsHandler;
        private readonly IErrorService _errorService;
        private readonly IFilesHandler _filesHandler;
        private string _fileName;
        private byte[] _fileArray;
        private string _title;
        private System.IO.Stream _documentStream;

        #endregion

        #region Commands

        public ICommand CloseCommand { set; get; }
        public ICommand ShareCommand { set; private get; }

        #endregion

        #region Public Members

        /// <summary>
        /// Setting Title raises no change notification, unlike DocumentStream, so a bound view sees
        /// only the value present when it reads it.
        /// </summary>
        public string Title { get => _title; set => _title = value; }
        public System.IO.Stream DocumentStream { get => _documentStream; set => SetAndRaisePropertyChanged(ref _documentStream, value); }

        #endregion

        #region Page setup and initialization
        public PdfViewerViewModel(INavigationService navigationService, IDocumentsHandler documentsHandler, IErrorService errorService, IFilesHandler filesHandler)
        {
            _navigationService = navigationService;
            _documentsHandler = documentsHandler;
            _errorService = errorService;
            _filesHandler = filesHandler;
            // The commands are built before OnInitialize supplies any bytes. The share command
            // reads _fileArray and _title when it runs, not when it is built.
            InitializeCommands();
        }

        #endregion

        #region Base overrides

        public sealed override void OnInitialize(params object[] args)
        {
            // Expects the bytes at args[0] and the title at args[1]; a non-byte[] first argument
            // throws, and a non-string title becomes null.
            _fileArray = (byte[])args[0];
            _title = args[1] as string;
            // Going through the property raises the change so a bound viewer loads the new stream.
            // The stream reads the same array that ShareCommand later sends.
            DocumentStream = new System.IO.MemoryStream(_fileArray);
        }

        public sealed override void InitializeCommands()
        {
            CloseCommand = new Command(async () =>
            {
                await _navigationService.PopModalAsync();
            });

            ShareCommand = new Command(async () =>
            {
                // The share event is sent before checking that a file exists.
                await TrackingMixpanel.EventTrackingWithName(TrackingName.SharePdf, new Dictionary<string, object> { { TrackingProperties.Docs, _title } });

                // Null bytes mean there is nothing to share, so the not-available alert is shown.
                if (_fileArray is null)
                {
                    await _errorService.NavigateToFileNotAvailableAlertAsync();
                    return;
                }

                try
                {
                    await _filesHandler.SaveAndPresentMenuAsync(_title, _fileArray);
                }
                catch (HttpRequestException switchRequests)
                {
                    // Only a connection failure shows the alert; other HTTP errors end silently.
                    if (switchRequests.InnerException is WebException host && host.Status == WebExceptionStatus.ConnectFailure)
                    {
                        await _errorService.NavigateToFileNotAvailableAlertAsync();
                        return;
                    }
                }
                catch (Exception)
                {
                    // Any other exception, including one from the save itself, ends on the same
                    // alert as missing bytes.
                    await _errorService.NavigateToFileNotAvailableAlertAsync();
                    return;
                }
            });
        }
        #endregion
    }
}
