/*
 * A XAML markup extension that turns a key into display text: ProvideValue looks the key up
 * through the localization call, appends the postfix and can uppercase the result. Key, default
 * and postfix come from constructor arguments or XAML attributes, and all must be set before
 * ProvideValue runs.
 */
using System.Windows.Markup;
using IxbeZa.SmartBrowser.Mui;

namespace IxbeZa.SmartBrowser.Mui.Converters
{
    public class TranslateExtension : MarkupExtension
    {
        private string _key;
        private string _defaultValue;

        [ConstructorArgument("defaultValue")]
        public string DefaultValue
        {
            get => _defaultValue;
            set => _defaultValue = value;
        }

        /// <summary>
        /// Starts empty, so an unset postfix adds nothing to the text.
        /// </summary>
        private string _postfix = "";

        public TranslateExtension()
        {
        }

        public TranslateExtension(string key, string defaultValue)
        {
            this._key = key;
            this._defaultValue = defaultValue;
        }

        [ConstructorArgument("key")]
        public string Key
        {
            get => _key;
            set => _key = value;
        }

        [ConstructorArgument("postfix")]
        public string Postfix
        {
            get => _postfix;
            set => _postfix = value;
        }

        public bool ToUpper { get; set; }

        public override object ProvideValue(System.IServiceProvider serviceProvider)
        {
            // Calls the overload that takes a default only when one is set. For example, a lookup
            // that returns "Open" with postfix "..." gives "Open...".
            string resourceAsString = _defaultValue != null ? Ac.Mui.Localization.GetString(_key, _defaultValue) + _postfix : Ac.Mui.Localization.GetString(_key) + _postfix;
            if (ToUpper)
            {
                // Runs after the postfix is appended, so it is uppercased too. It uses
                // current-culture casing.
                resourceAsString = resourceAsString.ToUpper();
            }
            return resourceAsString;
        }
    }
}
