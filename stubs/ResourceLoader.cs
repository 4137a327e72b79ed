// Stand-in for the program's hidden string table, which is not part of this source.
// It decodes nothing: GetString(id) hands back the number itself as invariant text,
// so resources are looked up under their numbers (see src/Resources/ProjectResources.resx).
using System.Globalization;

namespace Core
{
    internal static class ResourceLoader
    {
        internal static string GetString(int id) => 
            id.ToString(CultureInfo.InvariantCulture);
    }
}
