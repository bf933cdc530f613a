/*
 * A DescriptionAttribute whose Description is looked up by key through Localization on every read,
 * then wrapped in a fixed prefix and postfix.
 */
using Ac.Mui;
using System.ComponentModel;

namespace IxbeZa.SplitExtentions.HelperClasses;

public class LocalizedAttributeSplitExtensions : DescriptionAttribute {
    private string _defaultValue;

    private string _postfix;

    private string _prefix;

    public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue, string prefix, string postfix)
        : base(displayNameKey) {
        _defaultValue = defaultValue;
        _prefix = prefix;
        _postfix = postfix;
    }

    /// <summary>
    /// Empty prefix and postfix leave the looked-up text unchanged.
    /// </summary>
    public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue)
        : this(displayNameKey, defaultValue, "", "") {
    }

    public override string Description {
        get {
            // DescriptionValue holds the key passed to the base constructor, not the localized
            // text.
            return _prefix + Localization.GetString(DescriptionValue, _defaultValue) + _postfix;
        }
    }
}
