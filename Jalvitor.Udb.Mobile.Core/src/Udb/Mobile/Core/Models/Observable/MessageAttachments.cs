using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    /// <summary>
    /// What a sheet is opened with by the screen that asks for an attachment: the option chosen
    /// there and the command the chosen file goes back through.
    /// </summary>
    public sealed class MessageContextModel
    {
        public object SelectedSheet { get; set; }
        public Command SelectedCallbackCommand { get; set; }
    }

    /// <summary>An option of a sheet with the command its sub-choice runs.</summary>
    public sealed class DefaultOptionModel
    {
        public ICommand SubCommand { get; set; }
    }

    /// <summary>The centred content of a sheet row (its text).</summary>
    public sealed class CenterContentModel
    {
        public string Content { get; set; }
    }

    /// <summary>A document attached to a message: its name, its content (base64), extension and MIME type.</summary>
    public sealed class AttachableDocument
    {
        public string DocumentName { get; set; }
        public string DocumentStream { get; set; }
        public string Ext { get; set; }
        public string MimeType { get; set; }
    }

    /// <summary>A photo attached to a message: its name, its content (base64) and extension.</summary>
    public sealed class AttachableImageItem
    {
        public string ImageName { get; set; }
        public string ImageStream { get; set; }
        public string Ext { get; set; }
    }

    /// <summary>Gathers an attachment's parts as they are read.</summary>
    public sealed class AttachableResultBuilder
    {
        public string Name { get; private set; }
        public string Content { get; private set; }
        public string Extension { get; private set; }
        public string MimeType { get; private set; }
        public Utilities.Enumerations.MessageCenter.AttachableDocumentSecureType SecureType { get; private set; }

        public AttachableResultBuilder SetName(string name) { Name = name; return this; }
        public AttachableResultBuilder SetContent(string content) { Content = content; return this; }
        public AttachableResultBuilder SetExtension(string extension) { Extension = extension; return this; }
        public AttachableResultBuilder SetMimeType(string mimeType) { MimeType = mimeType; return this; }
        public AttachableResultBuilder SetSecureType(Utilities.Enumerations.MessageCenter.AttachableDocumentSecureType secureType) { SecureType = secureType; return this; }
    }

    /// <summary>
    /// The documents a message may carry: each MIME type with its extensions (upper case, as the
    /// sheet compares them).
    /// </summary>
    public static class FileTypeMap
    {
        public static Dictionary<string, string[]> DefaultMappings() => new Dictionary<string, string[]>
        {
            ["application/pdf"] = new[] { "PDF" },
            ["image/jpeg"] = new[] { "JPG", "JPEG" },
            ["image/png"] = new[] { "PNG" },
            ["application/msword"] = new[] { "DOC" },
            ["application/vnd.openxmlformats-officedocument.wordprocessingml.document"] = new[] { "DOCX" },
            ["text/plain"] = new[] { "TXT" }
        };

        /// <summary>The MIME type of an extension (null: none of the map's).</summary>
        public static string MimeTypeOf(string extension)
            => DefaultMappings().FirstOrDefault(map => map.Value.Contains(extension?.ToUpperInvariant())).Key;
    }

    /// <summary>The file types the document picker offers: the map's documents.</summary>
    public static class DocumentPickerStrings
    {
        public static FilePickerFileType Platform() => new FilePickerFileType(new Dictionary<DevicePlatform, IEnumerable<string>>
        {
            [DevicePlatform.iOS] = new[] { "com.adobe.pdf", "public.jpeg", "public.png", "com.microsoft.word.doc", "org.openxmlformats.wordprocessingml.document", "public.plain-text" }
        });
    }

    /// <summary>The file types the photo picker offers: images.</summary>
    public static class ImagePickerStrings
    {
        public static FilePickerFileType Platform() => FilePickerFileType.Images;
    }

    /// <summary>The parameter a command was made to carry (the message context a sheet is opened with).</summary>
    public static class CommandParameterExtensions
    {
        private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<Command, object> Parameters = new System.Runtime.CompilerServices.ConditionalWeakTable<Command, object>();

        public static Command WithParameter(this Command command, object parameter)
        {
            Parameters.AddOrUpdate(command, parameter);
            return command;
        }

        extension(Command command)
        {
            public object Parameter => Parameters.TryGetValue(command, out var parameter) ? parameter : null;
        }
    }

    /// <summary>A streams' bytes.</summary>
    public static class StreamExtensions
    {
        public static byte[] ToArray(this System.IO.Stream stream)
        {
            if (stream is System.IO.MemoryStream memory)
                return memory.ToArray();
            using var buffer = new System.IO.MemoryStream();
            stream.CopyTo(buffer);
            return buffer.ToArray();
        }
    }
}
