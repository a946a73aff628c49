/*
 * Declares a single void Seed operation taking a path and an environment string.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Interfaces
{
    public interface ISeeder
    {
        void Seed(string path, string env);
    }
}
