using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Elrilia.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.MessageCenter;
using Xamarin.Essentials;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    /// <summary>
    /// Picks an attachment (a photo from the library or the camera, or a file) for a message.
    /// </summary>
    public interface IAttachmentOptionsHelper
    {
        ICommand CancelCommand { get; set; }

        Task<Tuple<FileResultExtension, bool>> SelectPhotoFromFilePicker();

        Task<Tuple<FileResultExtension, bool>> SelectPhotoFromCamera();

        Task<Tuple<FileResultExtension, bool>> SelectFileFromFilePicker(params string[] allowedExtensions);

        Task<FileResult> PickFileWithExtensionsAsync(params string[] allowedExtensions);

        Task<Tuple<FileResultExtension, bool>> GetSelectedAttachmentOptionResultAsync(string[] allowedExtensions, AttachmentOptionEnum attachmentOption);
    }
}
