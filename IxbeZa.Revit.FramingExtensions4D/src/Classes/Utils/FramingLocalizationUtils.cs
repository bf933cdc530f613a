using System.Runtime.CompilerServices;
using Ac.Mui;

namespace IxbeZa.Revit.FramingExtensions4D.Classes.Utils
{
    /// <summary>
    /// Looks captions up in this part's string table.
    /// </summary>
    public static class FramingLocalizationUtils
    {
        /// <summary>
        /// Kept out of line so the lookup uses this assembly's table, not an inlining caller's. A
        /// key the table lacks gives the default, or without one the key itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string key, string defaultValue = null)
        {
            return Localization.GetString(key, defaultValue ?? key);
        }
    }
}
