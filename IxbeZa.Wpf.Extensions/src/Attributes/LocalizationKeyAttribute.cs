using System;

namespace IxbeZa.Wpf.Extensions.Attributes
{
    /// <summary>
    /// Names the translation key, and the text to show without a translation, of the member it
    /// marks.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class LocalizationKeyAttribute : Attribute
    {
        private readonly string _key;
        private readonly string _defaultValue;

        public LocalizationKeyAttribute(string key, string defaultValue)
        {
            _key = key;
            _defaultValue = defaultValue;
        }

        /// <summary>
        /// Passes the key and the default to the caller's lookup, which decides whose table is used.
        /// </summary>
        public string GetLocalizedString(Func<string, string, string> getString)
        {
            return getString(_key, _defaultValue);
        }
    }
}
