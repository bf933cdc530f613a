/*
 * Checks the tab view-models of the part-configuration and smart-details forms and the markup
 * helpers they use. Picture paths are built from a pack URI folder, a base name and _2D or _3D
 * suffixes. The tests trace how hover commands, the host type and steel flag in GLOBAL_STATE, and
 * the UI culture change those paths. Tests that touch process-wide state set it, assert, and put
 * the previous value back in finally so later tests start from defaults. Other tests cover the
 * compiled XAML dictionaries, the add/remove tab builder and enum localization.
 */
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Threading;
using IxbeZa.CommonControls.UI.TreeConfiguration.Classes;
using IxbeZa.Revit.FramingExtensions4D.Classes.Utils;
using IxbeZa.Revit.FramingExtensions4D.Forms.MarkupExtensions;
using IxbeZa.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using IxbeZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using IxbeZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;
using IxbeZa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;
using IxbeZa.Wpf.Extensions;
using IxbeZa.Wpf.Extensions.Attributes;
using IxbeZa.Wpf.Extensions.EventsHandlers.WeakAction;
using Xunit;
using HostType = IxbeZa.Revit.FramingExtensions4D.Classes.Utils.GLOBAL_STATE.FrameHostType;

namespace IxbeZa.Tests;

/// <summary>
/// One class, so the tests that read or set GLOBAL_STATE never run side by side.
/// </summary>
public class TabsTests
{
    /// <summary>
    /// Pack URI root of the part-configuration resources; image folders are appended to it, so
    /// expected paths mix its slashes with backslashes.
    /// </summary>
    private const string Resources = @"pack://application:,,,/IxbeZa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\";

    /// <summary>
    /// One member per LocalizedEnum path: a key found in the table, a missing key with a default, a
    /// fixed Localized text, and no attribute at all.
    /// </summary>
    public enum Sample
    {
        [LocalizationKey("globalCaptionMarks", "Default")] Keyed,
        [LocalizationKey("testCaptionUnknown", "Default")] KeyedMissing,
        [Localized("Fixed text")] Described,
        Plain,
    }

    [Fact]
    public void TreeConfigWindowHelper_EveryDictionaryItLoadsIsCompiledAtThePathItNames()
    {
        var assembly = typeof(TreeConfigWindowHelper).Assembly;
        // WPF compiles XAML into the assembly's .g.resources manifest resource under lower-cased
        // paths ending in .baml, so its keys show which dictionaries were built.
        using var reader = new ResourceReader(assembly.GetManifestResourceStream(assembly.GetName().Name + ".g.resources"));
        var compiled = reader.Cast<DictionaryEntry>().Select(entry => (string)entry.Key).ToList();

        // Moving or renaming any of these XAML files makes its entry here fail.
        Assert.All(new[]
        {
            "forms/dictionaries/combobox", "forms/dictionaries/headertemplates", "forms/smartassemblies/templates",
            "forms/smartassemblies/configtemplates", "forms/partconfiguration/view/tabtemplates",
            "classes/joins/customframingjoins/viewmodel/customjoinvmtabtemplates",
            "classes/roof/hipvalley/hipvalleyconfigvmtabtemplates",
            "forms/framingdimensioning/ui/resources/templateresources/tabtemplates", "classes/cnc/markingconfig/templates",
            "classes/mark/numberingsetup/view/numberingsetuptabtemplates",
            "trussrt/trussmembermark/view/trussmembermarktabtemplates",
        }, path => Assert.Contains(path + ".baml", compiled));
    }

    [Fact]
    public void PictureTab_HoveringAGroupShowsItsPictures_LeavingRestoresTheDefaults()
    {
        var tab = new CncNailingTab();
        var folder = Resources + @"Images\Tabs\CNC\CNC_Nailing_Tab1";

        Assert.Equal("Sheathing CNC Nailing", tab.DisplayName);
        Assert.Equal((folder + "_2D.png", folder + "_3D.png"), (tab.TabInnerImage, tab.TabOutterImage));
        // Hovering a caption with X and Y appends _X to the 2D picture and _Y to the 3D one;
        // leaving with null returns to the plain names.
        tab.MouseEnterCommand.Execute(new UiGroupCaption { DisplayImage = "X", DisplayImageSecondary = "Y" });
        Assert.Equal((folder + "_2D_X.png", folder + "_3D_Y.png"), (tab.TabInnerImage, tab.TabOutterImage));
        tab.MouseLeaveCommand.Execute(null);
        Assert.Equal((folder + "_2D.png", folder + "_3D.png"), (tab.TabInnerImage, tab.TabOutterImage));
    }

    /// <summary>
    /// Only the Images segment changes: a steel wall uses ImagesM, a floor uses ImagesFloorWood or
    /// ImagesFloorMetal by the steel flag, and any prefix such as NonSheathingParts stays in front.
    /// </summary>
    [Theory]
    [InlineData(HostType.Wall, false, @"Images\", @"Images\")]
    [InlineData(HostType.Wall, true, @"Images\", @"ImagesM\")]
    [InlineData(HostType.Floor, false, @"Images\", @"ImagesFloorWood\")]
    [InlineData(HostType.Floor, true, @"Images\", @"ImagesFloorMetal\")]
    [InlineData(HostType.Wall, false, @"NonSheathingParts\Images\", @"NonSheathingParts\Images\")]
    [InlineData(HostType.Wall, true, @"NonSheathingParts\Images\", @"NonSheathingParts\ImagesM\")]
    [InlineData(HostType.Floor, false, @"NonSheathingParts\Images\", @"NonSheathingParts\ImagesFloorWood\")]
    [InlineData(HostType.Floor, true, @"NonSheathingParts\Images\", @"NonSheathingParts\ImagesFloorMetal\")]
    public void PictureTab_TakesThePicturesOfTheHostAndTool(HostType host, bool steel, string folder, string expected)
    {
        // GLOBAL_STATE is static, so it is set before the tab is built and reset to Wall without
        // steel in finally, or the next case would inherit it.
        GLOBAL_STATE.FRAME_HOST_TYPE = host;
        GLOBAL_STATE.STEEL_TOOL = steel;
        try
        {
            var tab = new MouseMoveChangeImageTabBase { BaseImagePath = Resources + folder + @"Tabs\", BaseImageName = "T" };
            // For example, Floor with steel and folder Images\ gives Resources +
            // ImagesFloorMetal\Tabs\T_2D.png.
            tab.SetDefaultImages();

            Assert.Equal(Resources + expected + @"Tabs\T_2D.png", tab.TabInnerImage);
        }
        finally
        {
            GLOBAL_STATE.FRAME_HOST_TYPE = HostType.Wall;
            GLOBAL_STATE.STEEL_TOOL = false;
        }
    }

    [Fact]
    public void PointEndFacesTab_TagAndPictureOfTheUiLanguage()
    {
        // The thread's UI culture is saved here and restored in finally so other tests on this
        // thread keep their culture.
        var culture = Thread.CurrentThread.CurrentUICulture;
        var folder = @"pack://application:,,,/IxbeZa.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\";
        try
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
            var tab = new PointEndFacesTab(null, null, null, null);
            Assert.Equal("PointEndFacesTab", tab.TAG);
            Assert.Equal(folder + "PointEndFacesTree_Tab1_2D_X.png", tab.TabInnerImage);

            // A new tab is built after each culture change because the assertions rely only on the
            // picture chosen at construction; German adds _de, and the invariant culture gets the
            // plain name like en-US.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
            Assert.Equal(folder + "PointEndFacesTree_Tab1_2D_X_de.png", new PointEndFacesTab(null, null, null, null).TabInnerImage);

            Thread.CurrentThread.CurrentUICulture = CultureInfo.InvariantCulture;
            Assert.Equal(folder + "PointEndFacesTree_Tab1_2D_X.png", new PointEndFacesTab(null, null, null, null).TabInnerImage);
        }
        finally
        {
            Thread.CurrentThread.CurrentUICulture = culture;
        }
    }

    [Fact]
    public void AddRemoveTab_BuiltTabRunsItsActionsOnItself_WhenThePredicatesAllow()
    {
        var added = new List<TreeViewTabProviderWithAddRemove>();
        var removed = new List<TreeViewTabProviderWithAddRemove>();
        var data = new object();
        // List.Add is wrapped in WeakAction so the add and remove commands record whatever they
        // pass.
        var tab = AddRemoveConfigurationTabBuilder.InitNew().SetTagName("Tag").SetDisplayName("Name").SetDataContext(data)
            .SetAddTabAction(new WeakAction<TreeViewTabProviderWithAddRemove>(added.Add))
            .SetRemoveTabAction(new WeakAction<TreeViewTabProviderWithAddRemove>(removed.Add))
            .Build();

        Assert.Equal(("Tag", "Name", data, false), (tab.TAG, tab.DisplayName, tab.Data, tab.TabOutterImageVisible));
        // A built tab hides its 3D picture and shows the siding-nailing 2D picture.
        Assert.EndsWith(@"CNC\SidingNailing_Tab_2D.png", tab.TabInnerImage);
        Assert.True(tab.AddTabCommand.CanExecute(null) && tab.RemoveTabCommand.CanExecute(null));
        tab.AddTabCommand.Execute(null);
        tab.RemoveTabCommand.Execute(null);
        // Each command ran once and passed the tab itself, not the null command parameter.
        Assert.Same(tab, Assert.Single(added));
        Assert.Same(tab, Assert.Single(removed));

        // The last two arguments are the add and remove predicates: false disables AddTabCommand,
        // and true leaves RemoveTabCommand enabled.
        var guarded = new PointSideFacesTab(null, null, new WeakFunc<bool>(() => false), new WeakFunc<bool>(() => true));
        Assert.False(guarded.AddTabCommand.CanExecute(null));
        Assert.True(guarded.RemoveTabCommand.CanExecute(null));
    }

    [Fact]
    public void LocalizedEnum_KeyFromThePartsTable_ElseItsDefault_ThenDescription_ElseEmpty()
    {
        var localizedEnum = new LocalizedEnum(typeof(Sample));

        Assert.Equal("Marks", localizedEnum.GetMultilanguageString(Sample.Keyed));
        Assert.Equal("Default", localizedEnum.GetMultilanguageString(Sample.KeyedMissing));
        Assert.Equal("Fixed text", localizedEnum.GetMultilanguageString(Sample.Described));
        Assert.Equal("", localizedEnum.GetMultilanguageString(Sample.Plain));
        // ProvideValue yields key/text pairs in the enum's declaration order, keeping members
        // whose text is empty.
        Assert.Equal([Sample.Keyed, Sample.KeyedMissing, Sample.Described, Sample.Plain],
            ((List<KeyValuePair<object, string>>)localizedEnum.ProvideValue(null)).Select(item => (Sample)item.Key));
    }
}
