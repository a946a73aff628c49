/*
 * Handles attaching a photo or a document to a message through a two-row sheet. Each row starts
 * HandleSelectedAttachmentOptionAsync without waiting for it. OnNavigating must store the callback
 * command before a row is tapped. A picked file is read fully, base64-encoded, wrapped through
 * AttachableResultBuilder into an AttachableImageItem or an AttachableDocument, passed to that
 * callback, and the sheet then closes. Photos go through an action sheet page that offers the
 * camera or the gallery. Documents skip it but must pass an extension check and get a MIME type.
 * Errors are sent to the error service.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.MessageCenter;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Sheets
{
    /// <summary>
    /// Sheet offering a photo or a document as an attachment for a secure message. The chosen file
    /// is returned through the callback command supplied on navigation.
    /// </summary>
    public sealed partial class MessageAttachmentSheetViewModel : BaseSheetViewModel
    {
        private readonly IErrorService _errorService = Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<IErrorService>();
        private readonly IImageCompressionService _imageCompressionService = Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<IImageCompressionService>();
        /// <summary>
        /// Created when the object is built, so CreateSheetOptions can add to it straight away.
        /// Assigning SheetItems afterwards replaces the list and drops rows already added.
        /// </summary>
        private ObservableRangeCollection<SheetListItemObservableModel> _sheetItems = new ObservableRangeCollection<SheetListItemObservableModel>();
        /// <summary>
        /// Receives the finished attachment. Every call uses ?., so when it is null nothing is
        /// delivered, yet the sheet still closes.
        /// </summary>
        private Command _callbackCommand;


        public ObservableRangeCollection<SheetListItemObservableModel> SheetItems
        {
            get => _sheetItems;
            set => _sheetItems = value;
        }
        public ICommand CancelCommand
        {
            set;
            get;
        }
        /// <summary>
        /// Each call appends two more rows, so running Initialize again would list both options
        /// twice.
        /// </summary>
        public sealed override void Initialize()
        {
            CreateSheetOptions();
        }
        public sealed override void InitializeCommands()
        {
            // Cancelling only closes the sheet; the callback is never invoked.
            CancelCommand = new XCommand(MessageAttachmentCancelCommandFunc);
        }
        public sealed override async void OnNavigating<TParam>(TParam parameter)
        {
            // The callback comes from the selected option's SubCommand when one is present,
            // otherwise from the context's own callback. Any other parameter leaves the callback
            // unset, and attachments are then silently dropped.
            if (parameter is Command { Parameter: MessageContextModel model })
            {
                // A selected DefaultOptionModel takes priority. Its SubCommand must hold a Forms
                // Command for the cast to succeed.
                if (model.SelectedSheet is DefaultOptionModel optionModel)
                {
                    _callbackCommand = (Command)optionModel.SubCommand;
                }
                else
                {
                    _callbackCommand = model.SelectedCallbackCommand;
                }
            }
        }
        /// <summary>
        /// Expects SheetItems to be assigned before Initialize runs; otherwise Add throws.
        /// </summary>
        private void CreateSheetOptions()
        {
            //Add a photo option
            _sheetItems.Add(new SheetListItemObservableModel
            {
                ParentModel = new CenterContentModel
                {
                    Content = _cultureHandler.FindResourceKey("Add_Photo_To_Message"),
                },
                MenuIconSource = IconPackType.Photo,
                ItemHeightRequest = 60,
                ItemSelectedCommand = new XCommand<SheetListItemObservableModel>(x =>
                {
                    // Fire-and-forget call. Errors are handled by the catch block inside the
                    // handler.
                    _ = HandleSelectedAttachmentOptionAsync(AttachmentOptionEnum.Image);
                })
            });

            //Add a document option
            _sheetItems.Add(new SheetListItemObservableModel
            {
                ListTitle = _cultureHandler.FindResourceKey("Add_Document_To_Message"),
                ContentIconSource = IconPackType.Attachment,
                ItemHeightRequest = 60,
                ItemSelectedCommand = new XCommand<SheetListItemObservableModel>(x =>
                {
                   _ = HandleSelectedAttachmentOptionAsync(AttachmentOptionEnum.Document);
                })
            });
        }
        /// <summary>
        /// Async void, so a failure in Close is not returned to the command.
        /// </summary>
        private async void MessageAttachmentCancelCommandFunc()
        {
            await Close().ConfigureAwait(false);
        }
        /// <summary>
        /// One try block covers both paths. Whatever the cause, the catch reports the same
        /// permissions message with the exception text. For photos it only covers the steps up to
        /// opening the action sheet.
        /// </summary>
        private async Task HandleSelectedAttachmentOptionAsync(AttachmentOptionEnum selectedAttachmentOption)
        {
            try
            {
                switch (selectedAttachmentOption)
                {
                    case AttachmentOptionEnum.Image:
                        {
                            // The permission results are not checked, so a denial shows up later
                            // as a picker failure that the catch block reports.
                            var cameraPermission = await Permissions.RequestAsync<Permissions.Camera>();
                            // The camera permission is requested first, then storage read, each
                            // awaited in turn.
                            var storagePermission = await Permissions.RequestAsync<Permissions.StorageRead>();
                            // Created before the action sheet opens and captured by the
                            // continuation, which fills it once the user makes a choice.
                            var resultsBuilder = new AttachableResultBuilder();

                            // These texts are both the action sheet's options and the values
                            // matched against its result. If gallery and camera text were equal,
                            // the camera branch would win because it is checked first.
                            _cultureHandler.TryFindText("AddFromGallary", out var galleryText);
                            _cultureHandler.TryFindText("UseCamera", out var cameraText);
                            _cultureHandler.TryFindText("CancelButtonText", out var cancelText);

                            // Listed in this order: gallery, camera, cancel. The cancel text is
                            // also passed separately as the sheet's cancel option.
                            var sublist = new List<string> { galleryText, cameraText, cancelText };

                            // The action sheet is awaited through ContinueWith, which returns at
                            // once. The user's choice is then handled on the main thread, outside
                            // this try block, so its own try/catch reports the exceptions there.
                            await Navigation.NavigateModalTo<ActionSheetPageViewModel>(true, cancelText, sublist).ContinueWith(
                                pickTask =>
                                {
                                    // The async lambda is fire-and-forget, so the continuation
                                    // returns before the user chooses anything.
                                    Device.BeginInvokeOnMainThread(async () =>
                                    {
                                        try
                                        {
                                            // If the navigation task failed, Result throws here
                                            // and the catch below reports it.
                                            pickTask.Result.FixStatusBar();
                                            // Returns the text of the option the user picked,
                                            // which is compared with the three strings above.
                                            var action = await pickTask.Result.WaitForInput();
                                            if (action == cameraText)
                                            {
                                                var file = await Xamarin.Essentials.MediaPicker.CapturePhotoAsync();
                                                // A null file means the camera was dismissed. The
                                                // method returns with the action sheet still open
                                                // and nothing delivered.
                                                if (file == null)
                                                    return;

                                                // The stream is disposed when this block ends, after
                                                // the compressed data has been encoded.
                                                using var stream = await file.OpenReadAsync();
                                                // Camera photos are compressed before encoding, but
                                                // gallery picks are sent uncompressed.
                                                var compressionResponse = await _imageCompressionService.CompressImageAsync(stream);
                                                if (!compressionResponse.IsSuccessful)
                                                {
                                                    // something went wrong with the image compression.
                                                    await _errorService.HandleErrorAsync(compressionResponse.ErrorMessage, compressionResponse.ErrorGuid,
                                                        true, HandleRetryCompression);
                                                    return;
                                                }

                                                // The compressed bytes, not the original stream, are
                                                // what get base64-encoded.
                                                var base64 = Convert.ToBase64String(compressionResponse.Data.ToArray());
                                                resultsBuilder.SetContent(base64);
                                                // Stores the extension without the dot and in upper
                                                // case, so "photo.jpg" gives "JPG".
                                                var formattedExtension = Path.GetExtension(file.FullPath).Replace(".", string.Empty).ToUpper();
                                                // The secure type is set, but only the name, content
                                                // and extension are copied into the image item
                                                // below.
                                                resultsBuilder.SetName(file.FileName)
                                                    .SetExtension(formattedExtension)
                                                    .SetSecureType(AttachableDocumentSecureType.StandardSecure);
                                            }
                                            else if (action == galleryText)
                                            {
                                                // Gallery picks use the file picker limited to the
                                                // platform's image types, with the gallery text as
                                                // its title.
                                                var options = new PickOptions();
                                                options.PickerTitle = galleryText;
                                                options.FileTypes = ImagePickerStrings.Platform();
                                                var result = await Xamarin.Essentials.FilePicker.PickAsync(options);

                                                if (result == null)
                                                    return;

                                                using var fileContent = await result.OpenReadAsync();
                                                // The whole file is read into memory and held as one
                                                // base64 string, so size grows with the picked file.
                                                resultsBuilder.SetContent(Convert.ToBase64String(fileContent.ToArray()));

                                                var formattedExtension = Path.GetExtension(result.FullPath).Replace(".", string.Empty).ToUpper();
                                                resultsBuilder.SetName(result.FileName)
                                                    .SetExtension(formattedExtension)
                                                    .SetSecureType(AttachableDocumentSecureType.StandardSecure);

                                            }
                                            else
                                            {
                                                // Cancel or any unknown action closes the action sheet
                                                // without calling the callback.
                                                await pickTask.Result.Back();
                                                return;
                                            }

                                            // Reached only after a camera or gallery file has been
                                            // fully encoded.
                                            _callbackCommand?.Execute(new AttachableImageItem()
                                            {
                                                ImageName = resultsBuilder.Name,
                                                ImageStream = resultsBuilder.Content,
                                                Ext = resultsBuilder.Extension
                                            });
                                            // The action sheet is closed first, then this sheet.
                                            await pickTask.Result.Back();
                                            await Close().ConfigureAwait(false);
                                        }
                                        catch (Exception ex)
                                        {
                                            await _errorService.HandleErrorAsync(ex);
                                        }
                                    });

                                    // Returning an already completed task lets the outer await
                                    // finish as soon as the main-thread work is queued.
                                    return Task.CompletedTask;
                                });
                        }
                        break;

                    case AttachmentOptionEnum.Document:
                        {
                            // Documents skip the action sheet and the permission requests and go
                            // straight to the file picker.
                            var options = new PickOptions();
                            options.PickerTitle = AppResource.GetString("Select_Specific_Document_Type");
                            options.FileTypes = DocumentPickerStrings.Platform();
                            var result = await Xamarin.Essentials.FilePicker.PickAsync(options);

                            if (result == null)
                                return;

                            var dverified = false;
                            var formattedExtension = Path.GetExtension(result.FullPath)
                                .Replace(".", string.Empty)
                                .ToUpper();

                            // The extension must appear in one of the lists in the default file
                            // type map. An unlisted extension shows a dialog and nothing is
                            // attached.
                            foreach (var fileMap in FileTypeMap.DefaultMappings()?.Values)
                            {
                                // List.Contains is case-sensitive, so a map entry must be written
                                // upper case without the dot, for example "PDF", to match.
                                if (new List<string>(fileMap).Contains(formattedExtension))
                                {
                                    dverified = true;
                                    break;
                                }
                            }

                            if (!dverified)
                            {
                                // The dialog is not awaited. The method returns at once and this
                                // sheet stays open.
                                _ = _dialogService.ShowDialog(AppResource.GetString("File_Not_Supported_Error_Message_Heading"), AppResource.GetString("Supported_File_Error_Subtext"), AppResource.GetString("Just_Got_It"));
                                return;
                            }
                            using var fileContent = await result.OpenReadAsync();

                            var resultsBuilder = new AttachableResultBuilder();
                            resultsBuilder.SetContent(Convert.ToBase64String(fileContent.ToArray()));

                            resultsBuilder.SetName(result.FileName)
                                .SetExtension(formattedExtension)
                                .SetSecureType(AttachableDocumentSecureType.StandardSecure);

                            // The MIME type found for the upper-case extension is carried only on
                            // the document attachment.
                            MapMimeType(formattedExtension, out var mimeType);
                            resultsBuilder.SetMimeType(mimeType);
                            _callbackCommand?.Execute(new AttachableDocument()
                            {
                                DocumentName = resultsBuilder.Name,
                                DocumentStream = resultsBuilder.Content,
                                Ext = resultsBuilder.Extension,
                                MimeType = resultsBuilder.MimeType
                            });

                            // The callback has already run at this point, so the sheet closes only
                            // after delivery.
                            await Close().ConfigureAwait(false);
                        }
                        break;

                    default:
                        break;
                }

            }
            catch (Exception ex)
            {

                // ConfigureAwait(false) lets error reporting continue on whatever thread the
                // failing await left the method on.
                await _errorService
                    .HandleErrorAsync("Cannot access permissions on Photo Library or Images from gallery", ex.ToString(), true)
                    .ConfigureAwait(false);
            }
        }
    }
}
