// Stands in for System.Web.Services.WebServiceBindingAttribute of the .NET Framework assembly
// System.Web.Services, which .NET 10 does not have and no served package carries.
namespace System.Web.Services
{
    /// <summary>
    /// Declares the XML namespace of the web service binding that a class belongs to.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = true)]
    public sealed class WebServiceBindingAttribute : Attribute
    {
        public string Namespace { get; set; }
    }
}
