/*
 * Checks the localization lookup chain against a table where testCaptionSave holds Save and
 * testCaptionUnknown has no entry. A key found in the table wins over a given default. A missing
 * key falls back to the default, and with no default the key itself comes back. The same chain is
 * checked through an attribute's wrapped description, a form-wide caption pass and a markup
 * extension.
 */
using System.Windows.Forms;
using Ac.Mui;
using IxbeZa.SmartBrowser.Mui;
using IxbeZa.SmartBrowser.Mui.Converters;
using IxbeZa.SplitExtentions.HelperClasses;
using Xunit;

namespace IxbeZa.Tests;

public class LocalizationTests
{
    private class CaptionsForm : Form;

    [Fact]
    public void GetString_UsesTheCallingAssemblysTable_ThenTheDefault_ThenTheKey()
    {
        Assert.Equal("Save", Localization.GetString("testCaptionSave"));
        Assert.Equal("Save", Localization.GetString("testCaptionSave", "Default"));
        Assert.Equal("Default", Localization.GetString("testCaptionUnknown", "Default"));
        Assert.Equal("testCaptionUnknown", Localization.GetString("testCaptionUnknown"));
    }

    [Fact]
    public void LocalizedAttributeSplitExtensions_Description_WrapsTheText()
    {
        // The unknown key falls back to Default, which is then wrapped in the prefix and suffix to
        // give <Default>.
        Assert.Equal("<Default>", new LocalizedAttributeSplitExtensions("testCaptionUnknown", "Default", "<", ">").Description);
    }

    [Fact]
    public void SetControlsText_ReplacesKeys_AndKeepsPlainTexts()
    {
        using var form = new CaptionsForm { Text = "Plain title" };
        var panel = new Panel();
        var label = new Label { Text = "testCaptionSave" };
        panel.Controls.Add(label);
        form.Controls.Add(panel);

        // Only the form is passed, so replacing the label's text shows nested controls are
        // reached; the title is no key and must stay unchanged.
        SmartBrowserMui.SetControlsText(form);

        Assert.Equal("Save", label.Text);
        Assert.Equal("Plain title", form.Text);
    }

    [Fact]
    public void TranslateExtension_ProvideValue()
    {
        // Unknown key: Default gets the postfix and is upper-cased to DEFAULT:; with no default
        // and no options the key comes back as is.
        Assert.Equal("DEFAULT:", new TranslateExtension("testCaptionUnknown", "Default") { Postfix = ":", ToUpper = true }.ProvideValue(null));
        Assert.Equal("testCaptionUnknown", new TranslateExtension { Key = "testCaptionUnknown" }.ProvideValue(null));
    }
}
