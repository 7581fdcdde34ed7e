using System.Globalization;
using System.Resources;

namespace Buchungssoftware.Helpers
{
    /// <summary>The program's texts (Resources/Strings.resx) in the current UI culture.</summary>
    public static class ResourceHelper
    {
        private static readonly ResourceManager Resources =
            new ResourceManager("Buchungssoftware.Resources.Strings", typeof(ResourceHelper).Assembly);

        /// <summary>The text for key; a key with no text returns the key itself.</summary>
        public static string GetString(string key)
        {
            return Resources.GetString(key, CultureInfo.CurrentUICulture) ?? key;
        }
    }
}
