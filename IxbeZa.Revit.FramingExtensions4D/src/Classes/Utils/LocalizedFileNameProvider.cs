using System.Globalization;
using System.IO;

namespace IxbeZa.Revit.FramingExtensions4D.Classes.Utils
{
    public static class LocalizedFileNameProvider
    {
        /// <summary>
        /// The file name itself when the UI language is English or the invariant culture.
        /// Otherwise the language's two-letter code goes before the extension: "Tab_2D.png" becomes
        /// "Tab_2D_de.png" in German.
        /// </summary>
        public static string GetLocalizedFileName(string fileName)
        {
            var culture = CultureInfo.CurrentUICulture;
            var language = culture.TwoLetterISOLanguageName;
            if (language == "en" || culture.Equals(CultureInfo.InvariantCulture))
                return fileName;
            return Path.GetFileNameWithoutExtension(fileName) + "_" + language + Path.GetExtension(fileName);
        }
    }
}
