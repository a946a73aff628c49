/*
 * Lets the user attach a photo from the camera, a photo from the library or a file from the file
 * picker, each returned as a FileResultExtension paired with a bool.
 * GetSelectedAttachmentOptionResultAsync routes the chosen option to one of the three Select
 * methods. Both photo paths end in TryGetPhotoAsync, which fills in the name, extension and
 * content type and may swap the path for a compressed copy in the cache directory. Inside the
 * Select methods, cancellation and caught errors give an empty FileResultExtension instead of an
 * exception. After a PermissionException, the camera and file paths wait on the permission helper,
 * when one is set, and then start over.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;
using Jalvitor.Elrilia.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.MessageCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Microsoft.Extensions.Logging;
using Xamarin.Essentials;

namespace Jalvitor.Elrilia.Mobile.Core.Utilities.Helpers
{
    public sealed partial class AttachmentOptionsHelper : BaseHelper, IAttachmentOptionsHelper
    {
        #region Members

        private readonly IImageCompressionService _imageCompressionService;
        /// <summary>
        /// The constructor does not assign this field, and it is not readonly.
        /// CheckRequestedPermissionStatus reads it without a null check, so while it is null the
        /// camera path throws there and its general catch returns an empty result. The two
        /// PermissionException handlers test it for null and, when it is null, report to App Center
        /// instead of waiting.
        /// </summary>
        private IPermissionHelper _permissionHelper;
        private readonly IDeviceInformationService _deviceInfoService;

        public AttachmentOptionsHelper(IErrorService errorService, IImageCompressionService imageCompressionService, IDeviceInformationService deviceInfoService)
            : base(errorService)
        {
            _imageCompressionService = imageCompressionService;
            _deviceInfoService = deviceInfoService;
        }
        private ICommand _cancelCommand;

        #endregion

        #region Commands

        public ICommand CancelCommand
        {
            get => _cancelCommand;
            set => _cancelCommand = value;
        }

        #endregion
        

        /// <summary>
        /// Builds the result from the picked photo's name, path and content type. When both
        /// compression settings are present, it compresses the image, writes the output to the
        /// cache directory and points PathName at that copy. If a setting is blank or the
        /// compressor returns null, the result keeps the original FullPath, and any exception gives
        /// an empty FileResultExtension. The second item is false on every return.
        /// </summary>
        private async Task<Tuple<FileResultExtension, bool>> TryGetPhotoAsync(FileResult photo)
        {
            try
            {
                // The name is cut at the first ':' and the last dot-separated segment becomes the
                // type. For example, "IMG_01.jpg" gives DocumentType "jpg" and Extension ".jpg",
                // and "a.b.png:x" gives FileName "a.b.png" and type "png". A name with no dot
                // leaves Skip(1) empty, so Last throws and the catch returns an empty result.
                var fileResult = new FileResultExtension
                {
                    DocumentType = photo.FileName
                        .Split(':')[0].Split('.').Skip(1).Last(),
                    Extension = $".{photo.FileName.Split(':')[0].Split('.').Skip(1).Last()}",
                    FileName = photo.FileName.Split(':')[0],
                    PathName = photo.FullPath,
                    ContentType = photo.ContentType
                };

                // A blank compression setting is not treated as an error: the photo comes back
                // uncompressed and still points at its original path.
                var imageSize = AppResources.GetResource<string>(JalvitorConfigurationKeys.CompressImageSizeKey, string.Empty);

                if (string.IsNullOrWhiteSpace(imageSize))
                {
                    logger.LogInformation($"GetResourceAsync: Invalid arguments - {JalvitorConfigurationKeys.CompressImageSizeKey} is empty.");
                    return new Tuple<FileResultExtension, bool>(fileResult, false);
                }

                var qualityPercentage = AppResources.GetResource<string>(JalvitorConfigurationKeys.CompressImageQualityPercentageKey, string.Empty);
                    
                if (string.IsNullOrWhiteSpace(qualityPercentage))
                {
                    logger.LogInformation($"GetResourceAsync: Invalid arguments - {JalvitorConfigurationKeys.CompressImageQualityPercentageKey} is empty.");
                    return new Tuple<FileResultExtension, bool>(fileResult, false);
                }

                using var inputStream = await photo.OpenReadAsync();

                // The size setting is read as WIDTHxHEIGHT and the quality as a whole number, so
                // "1024x768" and "80" give (1024, 768) and 80. A size without an 'x', or with
                // non-numeric parts, throws here and ends in the catch with an empty result.
                using var outputStream = await _imageCompressionService.CompressAsync(
                    inputStream,
                    (int.Parse(imageSize.Split('x')[0]), int.Parse(imageSize.Split('x')[1])),
                    int.Parse(qualityPercentage)
                );

                // A null stream means nothing was compressed, so the caller gets the original file
                // rather than a cache copy.
                if (outputStream == null)
                {
                    return new Tuple<FileResultExtension, bool>(fileResult, false);
                }

                // The copy keeps the photo's name, cut at ':', inside the cache directory.
                // FileMode.Create replaces any earlier file of that name, so picking two photos
                // with the same name leaves only the second on disk.
                var pathName = $@"{FileSystem.CacheDirectory}/{photo.FileName.Split(':')[0]}";
	                
                // This using var is declared after the input and output streams, so it is disposed
                // first when the method returns, and the copy is flushed and closed before the
                // source streams.
                using var fileStream = new FileStream(pathName, FileMode.Create);
                    
                await outputStream.CopyToAsync(fileStream);

                fileResult.PathName = pathName;
                    
                return new Tuple<FileResultExtension, bool>(fileResult, false);
            }
            catch (Exception e)
            {
                // Reached for a name with no dot, malformed settings, a read or write failure, or
                // any compressor exception. The partly filled result is dropped and an empty one
                // is returned instead.
                logger.LogError($"TryGetPhotoAsync: Error -> {e.Message}");
                return new Tuple<FileResultExtension, bool>
                (
                    new FileResultExtension(),
                    false
                );
            }
        }

        public async Task<Tuple<FileResultExtension, bool>> SelectPhotoFromFilePicker()
        {
            try
            {
                // The picker returns null when the user cancels, and that is reported the same way
                // as a failure: an empty result with false.
                var photo = await MediaPicker.PickPhotoAsync();
                
                if (photo == null)
                    return new Tuple<FileResultExtension, bool>
                    (
                        new FileResultExtension(),
                        false
                    );
                
                return await TryGetPhotoAsync(photo);
            }
            catch (Exception ex)
            {
                logger.LogError($"SelectPhotoFromFilePicker: Error -> {ex.Message}");
                return new Tuple<FileResultExtension, bool>
                (
                    new FileResultExtension(),
                    false
                );
            }
        }
        
        public async Task<Tuple<FileResultExtension, bool>> SelectPhotoFromCamera()
        {
            try
            {
                // Devices without a capture feature stop here, before any permission is checked.
                if (!MediaPicker.IsCaptureSupported)
                {
                    logger.LogInformation("SelectPhotoFromCamera: MediaPicker is not supported.");
                    return new Tuple<FileResultExtension, bool>
                    (
                        new FileResultExtension(),
                        false
                    );
                }

                // ConfigureAwait(false) lets the rest of this method continue off the captured
                // context. A false permission check returns an empty result without opening the
                // camera.
                if (!await CheckRequestedPermissionStatus().ConfigureAwait(false))
                    return new Tuple<FileResultExtension, bool>
                    (
                        new FileResultExtension(),
                        false
                    );

                var photo = await MediaPicker.CapturePhotoAsync();
                
                if (photo == null)
                    return new Tuple<FileResultExtension, bool>
                    (
                        new FileResultExtension(),
                        false
                    );
                
                return await TryGetPhotoAsync(photo);
            }
            catch (FeatureNotSupportedException ex)
            {
                logger.LogError($"SelectPhotoFromCamera: Error -> {ex.Message}");
                return new Tuple<FileResultExtension, bool>
                (
                    new FileResultExtension(),
                    false
                );
            }
            catch (PermissionException pEx)
            {
                logger.LogError($"SelectPhotoFromCamera: Error -> {pEx.Message}");
                logger.LogInformation("SelectPhotoFromCamera: Requesting permission {0}", $@"Permission Status: {Permissions.CheckStatusAsync<Permissions.Camera>().Result:G}");
                // With no permission helper there is nothing to wait on, so the error goes to App
                // Center Crashes and Analytics and an empty result is returned.
                if (_permissionHelper == null)
                {
                    Crashes.TrackError(ex: pEx,
                        properties: new Dictionary<string, string>
                        {
                            { "ClassName", "AttachmentOptionsHelper" },
                            { "FunctionName", "SelectPhotoFromCamera" },
                            { "CatchDetail", $"{pEx.Message}" },
                            { "PermissionsHelper", "Not a available." }
                        });
                    Analytics.TrackEvent("AttachmentOptionsHelper.cs.SelectPhotoFromCamera.CatchDetail",
                        new Dictionary<string, string>
                        {
                            { "PermissionsHelper", "Not a available." }
                        });
                        
                    return new Tuple<FileResultExtension, bool>
                    (
                        new FileResultExtension(),
                        false
                    );
                }

                logger.LogInformation("SelectPhotoFromCamera: Waiting Timeout {dateTime}", ReportDateTime.Now());
                // Waits for the permission helper to signal a status change, then runs the whole
                // method again from the capture-support check. Each further PermissionException
                // repeats this wait.
                await _permissionHelper.WhenPermissionStatusChanges();
                logger.LogInformation("SelectPhotoFromCamera: Resuming flow {dateTime}", ReportDateTime.Now());
                
                return await SelectPhotoFromCamera();
            }
            catch (Exception ex)
            {
                logger.LogError($"SelectPhotoFromCamera: Error -> {ex.Message}");
                return new Tuple<FileResultExtension, bool>
                (
                    new FileResultExtension(),
                    false
                );
            }
        }

        /// <summary>
        /// Unlike the photo paths, the picked file is wrapped as it is, with no compression and no
        /// cache copy. allowedExtensions is passed unchanged to PickFileWithExtensionsAsync and to
        /// the retry after a permission wait.
        /// </summary>
        public async Task<Tuple<FileResultExtension, bool>> SelectFileFromFilePicker(params string[] allowedExtensions)
        {
            try
            {
                var file = await PickFileWithExtensionsAsync(allowedExtensions);
                
                if (file == null)
                    return new Tuple<FileResultExtension, bool>
                    (
                        new FileResultExtension(),
                        false
                    );
                
                return new Tuple<FileResultExtension, bool>
                (
                    new FileResultExtension(file),
                    false
                );
            }
            catch (FeatureNotSupportedException ex)
            {
                logger.LogError($"SelectFileFromFilePicker: Error -> {ex.Message}");
                return new Tuple<FileResultExtension, bool>
                (
                    new FileResultExtension(),
                    false
                );
            }
            catch (PermissionException pEx)
            {
                logger.LogError($"SelectFileFromFilePicker: Error -> {pEx.Message}");
                logger.LogInformation("SelectFileFromFilePicker: Requesting permission {0}", $@"Permission Status: {Permissions.CheckStatusAsync<Permissions.Photos>().Result:G}");
                if (_permissionHelper == null)
                {
                    Crashes.TrackError(ex: pEx,
                        properties: new Dictionary<string, string>
                        {
                            { "ClassName", "AttachmentOptionsHelper" },
                            { "FunctionName", "SelectFileFromFilePicker" },
                            { "CatchDetail", $"{pEx.Message}" },
                            { "PermissionsHelper", "Not a available." }
                        });
                    Analytics.TrackEvent("AttachmentOptionsHelper.cs.SelectFileFromFilePicker.CatchDetail",
                        new Dictionary<string, string>
                        {
                            { "PermissionsHelper", "Not a available." }
                        });
                        
                    return new Tuple<FileResultExtension, bool>
                    (
                        new FileResultExtension(),
                        false
                    );
                }

                logger.LogInformation("SelectFileFromFilePicker: Waiting Timeout {dateTime}", ReportDateTime.Now());
                await _permissionHelper.WhenPermissionStatusChanges();
                logger.LogInformation("SelectFileFromFilePicker: Resuming flow {dateTime}", ReportDateTime.Now());
                
                return await SelectFileFromFilePicker(allowedExtensions);
            }
            catch (Exception e)
            {
                // This is the only return in these methods with true as the second item;
                // cancellation and the other handled errors above return false.
                logger.LogError($"SelectFileFromFilePicker: Error -> {e.Message}");
                return new Tuple<FileResultExtension, bool>
                (
                    new FileResultExtension(),
                    true
                );
            }
        }

        /// <summary>
        /// The picker the chosen option names: the camera, the photo library, else a file of the
        /// allowed extensions.
        /// </summary>
        public Task<Tuple<FileResultExtension, bool>> GetSelectedAttachmentOptionResultAsync(string[] allowedExtensions, AttachmentOptionEnum attachmentOption) =>
            attachmentOption switch
            {
                AttachmentOptionEnum.Camera => SelectPhotoFromCamera(),
                AttachmentOptionEnum.Gallery => SelectPhotoFromFilePicker(),
                _ => SelectFileFromFilePicker(allowedExtensions)
            };

        #region Helper Methods

        /// <summary>
        /// A Granted camera status decides alone and returns true. Otherwise a Denied storage-read
        /// status returns false, then a Denied photos status returns whatever ShouldShowRationale
        /// gives for photos, and anything else returns true. For example, camera Denied, storage
        /// Granted and photos Denied returns the rationale result. The photos status is read first
        /// even when a Granted camera makes it unused.
        /// </summary>
        private async Task<bool> CheckRequestedPermissionStatus()
        {
            var photoPermission = await _permissionHelper
                .GetCurrentPermissionStatus<Permissions.Photos>();

            var cameraPermission = await _permissionHelper
                .GetCurrentPermissionStatus<Permissions.Camera>();

            switch (cameraPermission)
            {
                case DevicePermissionStatus.Granted:
                    return true;
            }

            var storagePermission =
                await _permissionHelper
                    .GetCurrentPermissionStatus<Permissions.StorageRead>();

            if (storagePermission == DevicePermissionStatus.Denied)
                return false;

            if (photoPermission == DevicePermissionStatus.Denied)
                return Permissions.ShouldShowRationale<Permissions.Photos>();

            return true;
        }

        public async Task<FileResult> PickFileWithExtensionsAsync(params string[] allowedExtensions)
        {
            // The same extension list is given for Android and iOS; other platforms get no entry
            // in this dictionary.
            var fileType = new FilePickerFileType(new Dictionary<DevicePlatform, IEnumerable<string>>
            {
                { DevicePlatform.Android, allowedExtensions },
                { DevicePlatform.iOS, allowedExtensions }
            });

            // PickAsync yields null when the user cancels, which SelectFileFromFilePicker turns
            // into an empty result. Exceptions are not caught here.
            return await FilePicker.PickAsync(new PickOptions { FileTypes = fileType });
        }
        #endregion
    }
}
