using System.Runtime.CompilerServices;
using Ac.Mui;

namespace IxbeZa.Revit.Extentions.Utilities
{
    /// <summary>
    /// Looks captions up in this part's string table.
    /// </summary>
    public static class TranslationUtilities
    {
        /// <summary>
        /// Kept out of line so the lookup uses this assembly's table, not an inlining caller's; the
        /// default comes back when the table lacks the key.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetText(string key, string defaultValue)
        {
            return Localization.GetString(key, defaultValue);
        }
    }
}
