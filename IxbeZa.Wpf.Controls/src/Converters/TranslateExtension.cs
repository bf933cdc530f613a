/*
 * Resolves a localized string when the XAML loads: ProvideValue looks up Key through Ac.Mui's
 * Localization, appends Postfix, and upper-cases the result if ToUpper is set.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Markup;
using Ac.Mui;
using Localization = Ac.Mui.Localization;

namespace IxbeZa.Wpf.Controls.Converters
{
    public class TranslateExtension : MarkupExtension
    {
        private string _key;
        private string _defaultValue;

        #region Ctor(s)
        public TranslateExtension(string key, string defaultValue) 
        {
            _key = key;
            _defaultValue = defaultValue;
        }

        public TranslateExtension()
        {
        }

        #endregion


        /// <summary>
        /// ConstructorArgument ties the property to the matching constructor parameter, so XAML can
        /// write it positionally.
        /// </summary>
        [ConstructorArgument("key")]
        public string Key
        {
            get { return _key; }
            set { _key = value; }
        }
        [ConstructorArgument("defaultValue")]
        public string DefaultValue
        {
            get { return _defaultValue; }
            set { _defaultValue = value; }
        }
        /// <summary>
        /// Starts empty, so the concatenation in ProvideValue adds nothing when Postfix is not set.
        /// </summary>
        private string _postfix = String.Empty;

        [ConstructorArgument("postfix")]
        public string Postfix
        {
            get { return _postfix; }
            set { _postfix = value; }
        }

        public bool ToUpper { get; set; }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // The overload taking a default is used only when DefaultValue is not null; for
            // example, if the lookup yields "Open", Postfix is "..." and ToUpper is true, the
            // result is "OPEN...".
            string retVal = _defaultValue == null
                ? Localization.GetString(_key) + _postfix
                : Localization.GetString(_key, _defaultValue) + _postfix;
            if (ToUpper)
                retVal = retVal.ToUpper();
            return retVal;
        }
    }
}
