using System.Globalization;
using System.IO;

namespace IxbeZa.Revit.FramingExtensions4D.Classes.Utils
{
    public static class LocalizedFileNameProvider
    {
        /// <summary>
        /// The file name itself when the UI language is English. Otherwise the language's
        /// two-letter code goes before the extension: "Tab_2D.png" becomes "Tab_2D_de.png" in
        /// German.
        /// </summary>
        public static string GetLocalizedFileName(string fileName)
        {
            var language = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
            if (language == "en")
                return fileName;
            return Path.GetFileNameWithoutExtension(fileName) + "_" + language + Path.GetExtension(fileName);
        }
    }
}
