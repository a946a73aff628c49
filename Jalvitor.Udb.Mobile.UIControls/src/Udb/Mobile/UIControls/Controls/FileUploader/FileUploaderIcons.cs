namespace JalvitorBaseVm.Core.EnumContants
{
    /// <summary>
    /// Status icons of the file uploader: incomplete while no file is in the list, complete once
    /// one is.
    /// </summary>
    public static class FileUploaderIcons
    {
        public const string FileLoaderStatusIncomplete = "ic_file_loader_status_incomplete.png";

        public const string FileLoaderStatusComplete = "ic_file_loader_status_complete.png";
    }
}
