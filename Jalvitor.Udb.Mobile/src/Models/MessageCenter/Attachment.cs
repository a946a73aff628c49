using System;
using System.Windows.Input;
using Jalvitor.Udb.Models.MessageCenter;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Models.MessageCenter
{
    /// <summary>
    /// A message attachment with the commands a list row needs to share or open the file.
    /// </summary>
    public sealed class Attachment : MessageAttachment
    {
        #region Private variables
        private ICommand shareFileCommand;
        private ICommand openFileCommand;
        /// <summary>
        /// Stores the attachment's position as assigned by the caller. Nothing here checks the
        /// range.
        /// </summary>
        private int index;
        #endregion

        #region Public properties
        public ICommand ShareFileCommand { get => shareFileCommand; set => shareFileCommand = value; }
        public ICommand OpenFileCommand { get => openFileCommand; set => openFileCommand = value; }
        public int Index { get => index; set => index = value; }

        /// <summary>
        /// The row of the attachments list: its place (from 1), icon and file kind, the document
        /// opened or shared and the one the message holds, the case and secure message it came with.
        /// </summary>
        public int Id { get; set; }
        public string Icon { get; set; }
        public string AttachmentType { get; set; }
        public Document DocumentFile { get; set; }
        public Document OriginalFile { get; set; }
        public string ParentCaseId { get; set; }
        public string CaseIdParent { get; set; }
        public string MessageToken { get; set; }
        #endregion
    }
}
