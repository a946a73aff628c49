using System.Collections.ObjectModel;

namespace Jalvitor.Udb.Mobile {
    //Because linker is hungry for stuff that's only used via Reflection
    public sealed class LinkerPleaseInclude {
        /// <summary>
        /// The linker keeps any type this signature names.
        /// </summary>
        public void Include(ReadOnlyDictionary<string, string> dictionary) {}
    }
}
