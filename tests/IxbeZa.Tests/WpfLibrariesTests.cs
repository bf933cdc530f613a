/*
 * Checks small WPF helpers in isolation: weak delegate wrappers that call their target, a relay
 * command whose CanExecute follows an optional predicate, and the WPF controls'
 * TranslateExtension, which the alias selects by namespace.
 */
using System.Collections.Generic;
using IxbeZa.Wpf.Extensions.Base;
using IxbeZa.Wpf.Extensions.EventsHandlers.WeakAction;
using Xunit;
using TranslateExtension = IxbeZa.Wpf.Controls.Converters.TranslateExtension;

namespace IxbeZa.Tests;

public class WpfLibrariesTests
{
    [Fact]
    public void WeakActionAndWeakFunc_Execute_RunTheDelegate()
    {
        var received = new List<string>();
        new WeakAction<string>(received.Add).Execute("tab");

        Assert.Equal(["tab"], received);
        // WeakFunc returns the target's result: Contains finds tab, and Count reads 1 after the
        // single Add.
        Assert.True(new WeakFunc<string, bool>(received.Contains).Execute("tab"));
        Assert.Equal(1, new WeakFunc<int>(() => received.Count).Execute());
    }

    [Fact]
    public void RelayCommandWithRS_PassesTheParameter_AndCanExecuteFollowsThePredicate()
    {
        object passed = null;
        var command = new RelayCommandWithRS(p => passed = p, p => p is int);

        command.Execute("file");

        Assert.Equal("file", passed);
        Assert.True(command.CanExecute(1));
        Assert.False(command.CanExecute("file"));
        // Without a predicate the command is executable, even for null.
        Assert.True(new RelayCommandWithRS(p => { }).CanExecute(null));
    }

    [Fact]
    public void TranslateExtension_ProvideValue_DefaultOrKey_WithPostfixAndToUpper()
    {
        // Postfix turns the default into Default:, while ToUpper with no default upper-cases the
        // key itself.
        Assert.Equal("Default:", new TranslateExtension("testCaptionUnknown", "Default") { Postfix = ":" }.ProvideValue(null));
        Assert.Equal("TESTCAPTIONUNKNOWN", new TranslateExtension { Key = "testCaptionUnknown", ToUpper = true }.ProvideValue(null));
    }
}
