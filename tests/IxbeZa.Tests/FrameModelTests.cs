/*
 * Tests the framing model: matching type info, reading a joint's first type, cripple and nogging
 * settings, a rule predicate, clearing the build-in-place flag, picking the vertical lines of a
 * frame, a nogging block factory, writing mark parameters, and brace groups. The AddBeam helper
 * records each beam on a frame with a line and a stud type and sets the beam's build-in-place
 * parameter to 1. The framing code under test then reads the frame's Beams, the document and those
 * parameters.
 */
using System.Linq;
using Autodesk.Revit.DB;
using IxbeZa.CommonControls.Filtering.Implementations.Persistance;
using IxbeZa.Revit.FramingExtensions4D;
using IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses;
using IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses.AdditionalElement;
using IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.JoinedOpening;
using IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses.Opening.OpeningModel.Configurations;
using IxbeZa.Revit.FramingExtensions4D.Classes.Framing.Bracing;
using IxbeZa.Revit.FramingExtensions4D.Classes.Framing.Bracing.BraceGroups;
using IxbeZa.Revit.FramingExtensions4D.Classes.Framing.FramingServices;
using IxbeZa.Revit.FramingExtensions4D.Classes.Framing.Nogging;
using IxbeZa.Revit.FramingExtensions4D.Classes.Framing.Parameters;
using IxbeZa.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Model;
using IxbeZa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using IxbeZa.Revit.FramingExtensions4D.Classes.Mark;
using IxbeZa.Revit.FramingExtensions4D.Classes.Services.GetFrameElement;
using IxbeZa.Wpf.Extensions.EventsHandlers.WeakAction;
using Xunit;

namespace IxbeZa.Tests;

public class FrameModelTests
{
    // A beam the framing created in the frame, built in place.
    private static FamilyInstance AddBeam(Document doc, TotalFrame frame, StudType type, bool vertical = true)
    {
        // Set(1) works because the parameter is added with Integer storage; Parameter.Set refuses
        // a value of another storage type and returns false.
        var beam = new FamilyInstance(doc);
        beam.AddParameter(BeamCreator.BuildInPlaceParameterName, StorageType.Integer).Set(1);
        // A vertical beam runs 8 ft up Z from the origin and a horizontal one 4 ft along X.
        var end = vertical ? new XYZ(0, 0, 8) : new XYZ(4, 0, 0);
        frame.Beams.Add(new LineBeamAndSegmentUID(Line.CreateBound(XYZ.Zero, end), "s1", beam, type));
        return beam;
    }

    [Fact]
    public void OriginalTypeInfo_IsEqaulTo_MatchesNameFamilyAndUid_WhateverTheSize()
    {
        var info = new OriginalTypeInfoNotFoundInCurrentProject("F", "2x4", "u", 1.5, 3.5);

        // Width 9 does not spoil the match: family, type name and UID are compared, not the sizes.
        Assert.True(info.IsEqaulTo(new CommonTypeInfoBase { TypeFamilyName = "F", TypeName = "2x4", TypeUID = "u", Width = 9 }));
        Assert.False(info.IsEqaulTo(new CommonTypeInfoBase { TypeFamilyName = "F", TypeName = "2x6", TypeUID = "u" }));
        // The SerializedType comparison also ignores the size, here Depth 9.
        Assert.True(info.IsEqaulTo(new SerializedType { TypeFamilyName = "F", TypeName = "2x4", TypeUID = "u", Depth = 9 }));
        // The cast picks the CommonTypeInfoBase overload; null gives false rather than throwing.
        Assert.False(info.IsEqaulTo((CommonTypeInfoBase)null));
    }

    [Fact]
    public void PlateSettings_GetFirstCommonTypeInfoBase_GivesTheFirstItemsType_ElseNull()
    {
        var settings = new PlateSettings();
        // No block gives null, and a block whose definition holds no items gives null too.
        Assert.Null(settings.GetFirstCommonTypeInfoBase());
        settings.Block = new CustomConnectionBase { Definition = new JoinDefinitionBase() };
        Assert.Null(settings.GetFirstCommonTypeInfoBase());

        settings.Block.Definition.Items.Add(new ItemInJoin { TypeDefinition = new SerializedType { TypeName = "2x4", TypeFamilyName = "F", TypeUID = "u", Width = 1.5, Depth = 3.5 } });
        settings.Block.Definition.Items.Add(new ItemInJoin { TypeDefinition = new SerializedType { TypeName = "2x6" } });
        var info = settings.GetFirstCommonTypeInfoBase();

        // Every value comes from the first item; the second item, 2x6, is never read.
        Assert.Equal(("2x4", "F", "u", 1.5, 3.5), (info.TypeName, info.TypeFamilyName, info.TypeUID, info.Width, info.Depth));
    }

    [Fact]
    public void JoinedCrippleSettings_FromTopCrippleSettings_CopiesTheBaseValuesOnly()
    {
        var joined = new JoinedCrippleSettings(new TopCrippleSettings { PlaceTopCripples = false, Spacing = 16 });

        // PlaceTopCripples and Spacing come from the source; StartOffset and the virtual-header
        // flag are expected at 0 and false.
        Assert.Equal((false, 16.0, 0.0, false), (joined.PlaceTopCripples, joined.Spacing, joined.StartOffset, joined.TopCripplesPlacingByVirtualHeader));
    }

    [Fact]
    public void RuleParameterProvider_ElementBelongs_FollowsThePredicate_FalseWithoutOne()
    {
        var provider = new RuleParameterProviderBase(new WeakFunc<string, bool>(id => id == "a"));
        Assert.True(provider.ElementBelongs("a"));
        Assert.False(provider.ElementBelongs("b"));

        // With the predicate cleared, ElementBelongs answers false for every id rather than
        // throwing.
        provider.SetElementBelongsPredicate(null);
        Assert.False(provider.ElementBelongs("a"));
    }

    [Fact]
    public void NulifyBuildInPlace_ClearsOnlyTheListedStudTypes()
    {
        var doc = new Document();
        var frame = new TotalFrame(ConfigurationType.NONE);
        var beams = new[] { StudType.VerticalStud, StudType.TopTrimmerStud, StudType.NoggingOnStuds }
            .Select(t => AddBeam(doc, frame, t)).ToList();

        new NulifyBuildInPlaceParameters(frame, doc).SetBuildInPlaceToFalse();

        // The vertical and top trimmer studs drop to 0, while the nogging on studs keeps 1.
        Assert.Equal(new[] { 0, 0, 1 }, beams.Select(b => b.LookupParameter(BeamCreator.BuildInPlaceParameterName).AsInteger()));
    }

    [Fact]
    public void GetMainFrameLines_TakesTheVerticalsOfTheCurrentOrMainFrame_ElseNothing()
    {
        var doc = new Document();
        // The main frame is added first and the current frame second.
        var host = new FramingHost(doc);
        var main = new TotalFrame(ConfigurationType.NONE);
        var current = new TotalFrame(ConfigurationType.NONE);
        host.Frames.Add(main);
        host.Frames.Add(current);
        var mainStud = AddBeam(doc, main, StudType.VerticalStud);
        AddBeam(doc, main, StudType.TopCover, vertical: false);
        // A second vertical stud is added to the main frame and then deleted from the document.
        doc.Delete(AddBeam(doc, main, StudType.VerticalStud).Id);
        var currentStud = AddBeam(doc, current, StudType.RidgeStud);
        // These settings go to the current frame's nogging manager only; the main frame's manager
        // keeps its own.
        var info = new VerticalFreeNogingInfo { Settings = { OpeningSettings = { DontTakeBuildInPlace = true } } };
        current.VerticalFreeNoggingManager.Settings.Settings = info;

        var calculator = new VerticalFreeNoggingCalculator(host, current);

        // With true, the lines come from the current frame, so its ridge stud counts as vertical.
        Assert.Equal(new[] { currentStud }, calculator.GetMainFrameLines(true).Select(l => l.Beam));
        // With false, the lines come from the main frame, and only mainStud is expected: the
        // horizontal top cover and the deleted stud are left out.
        Assert.Equal(new[] { mainStud }, calculator.GetMainFrameLines(false).Select(l => l.Beam));
        // A calculator on the main frame, whose manager never got these settings, is expected to
        // give nothing.
        Assert.Empty(new VerticalFreeNoggingCalculator(host, main).GetMainFrameLines(true));
        // A host with no frames gives no main-frame lines, even though the current frame holds a
        // stud.
        Assert.Empty(new VerticalFreeNoggingCalculator(new FramingHost(doc), current).GetMainFrameLines(false));

        info.Settings.OpeningSettings.DontTakeBuildInPlace = true;
        // Called directly on the main frame with these settings and a final true, the helper is
        // expected to give no lines.
        Assert.Empty(TotalFrameUtils.GetVerticalLinesAndBeams(main, doc, null, info.Settings, true));
    }

    [Fact]
    public void CreateStandard_BuildsAHorizontalNoggingBlockAroundTheFramesNoggingVm()
    {
        var doc = new Document();
        var frame = new TotalFrame(ConfigurationType.NONE);
        // The formulas flag is set on the frame; the view model below is expected to take it from
        // there.
        frame.CommonWallFrameInfo.ToolsSettings.EnableFormulasForWoodElements = true;
        var settings = new AdditionalElementCreateData { NoggingSettings = { Block = new CustomConnectionBase() } };
        var filter = new TypesFilter();

        var block = HorizontalAdditonalNoggingVmFactory.CreateStandard(settings, frame, filter, true, doc, FormShowReason.Edit, null);

        // The block keeps the very Block object as Config, the filter and the document; it is a
        // NoggingOnStuds block, not an edge, marked HorizontalCustom.
        Assert.Equal((settings.NoggingSettings.Block, true, StudType.NoggingOnStuds, ConfigurationType.NONE, false, filter, doc, TypeOfNogging.HorizontalCustom),
            (block.Config, block.ExtendEnds, block.StudType, block.ConfigurationType, block.IsEdge, block.TypesFilter, block.Document, block.MarkType));
        // The block's ElementBelongs is expected to answer false for any id.
        Assert.False(block.ElementBelongs.Execute("any"));
        var vm = block.NoggingVm;
        // The nogging view model holds the same settings, filter, frame and show reason, and the
        // formulas flag from the frame.
        Assert.Equal((settings, filter, true, ConfigurationType.NONE, frame, FormShowReason.Edit),
            (vm.Settings, vm.TypesFilter, vm.EnableFormulasForWoodElements, vm.ConfigurationType, vm.Frame, vm.showReason));
    }

    [Fact]
    public void MarkParametersWithFramingLayer_Apply_WritesFramingLayerAndMark_AndTheWoodGradeWhenAsked()
    {
        var element = new FamilyInstance(new Document());
        string[] names = ["Framing", "Framing Layer", "Mark", "FM Wood Grade"];
        foreach (var name in names)
            element.AddParameter(name, StorageType.String);
        var marks = new MarkParametersWithFramingLayer { Framing = "F1", FramingLayer = "L2", Mark = "M3", WoodGrade = "No.2" };

        marks.Apply(element);
        // Without the flag, the wood grade is left unset, so its AsString gives null.
        Assert.Equal(new[] { "F1", "L2", "M3", null }, names.Select(n => element.LookupParameter(n).AsString()));
        // With true, Apply also writes the wood grade.
        marks.Apply(element, true);
        Assert.Equal("No.2", element.LookupParameter("FM Wood Grade").AsString());
    }

    [Fact]
    public void BraceGroup_GathersAndRemovesItsBeams_AndIsValidWhileItsBoundaryStands()
    {
        var doc = new Document();
        var (b1, b2, b3, wall) = (new FamilyInstance(doc), new FamilyInstance(doc), new FamilyInstance(doc), new Element(doc));
        // The boundary holds the wall's id, and the beam ids are split across two items.
        var group = new BraceGroup(new BraceGroupSettings(), new BraceGroupBoundary { ElementIds = { wall.Id } })
        {
            Items = { new BraceGroupItem { BeamIds = { b1.Id, b2.Id } }, new BraceGroupItem { BeamIds = { b3.Id } } },
        };
        // b2 is deleted before gathering, so GetAllBeams skips its id and gives b1 then b3.
        doc.Delete(b2.Id);

        Assert.Equal(new[] { b1, b3 }, group.GetAllBeams(doc));
        Assert.True(group.IsValid(doc));
        group.RemoveAllBeams(doc);
        Assert.Empty(group.GetAllBeams(doc));
        // RemoveAllBeams deletes the beams from the document, so neither beam object is valid
        // afterwards.
        Assert.False(b1.IsValidObject || b3.IsValidObject);
        doc.Delete(wall.Id);
        // The group is valid only while its boundary element exists.
        Assert.False(group.IsValid(doc));
        // A group built with no boundary is not valid.
        Assert.False(new BraceGroup().IsValid(doc));
    }
}
