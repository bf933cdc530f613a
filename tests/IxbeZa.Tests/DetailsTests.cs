/*
 * Tests the smart-detail, dimension-naming and host-info code against the Revit API classes, each
 * test building its own Document, elements and objects, so no test depends on another. Most tests
 * run one case, change a single input, and run again. Later asserts in a test therefore rest on
 * the state that its earlier steps left behind: values set on an object, a pick left on the
 * Selection, or elements deleted from the document.
 */
using System.Collections.Generic;
using System.Linq;
using Ac.Revit.Framing4D.UI.ViewModels;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.UI;
using IxbeZa.ElementExtentions.StorageClasses;
using IxbeZa.Revit.FramingDimensioning.BusinessLogic.Model.Base;
using IxbeZa.Revit.FramingExtensions4D;
using IxbeZa.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig.NamingItem.CNCItems;
using IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses;
using IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses.Details.AdditionalDetails;
using IxbeZa.Revit.FramingExtensions4D.Classes.ViewModel.ArchitecturalCurtainWall;
using IxbeZa.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using IxbeZa.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations;
using IxbeZa.Revit.FramingExtensions4D.Forms.SmartDetails.SelectionFilters;
using Xunit;

namespace IxbeZa.Tests;

public class DetailsTests
{
    [Fact]
    public void VisibilityVM_SettingsChangeed_ForcesFrontWhileSideOrBackIsOn()
    {
        // Side and Front start off and the read-only flag starts cleared, so any true value seen
        // after setting Back can only come from the handler.
        var vm = new VisibilityVM { Side = false, Front = false, IsMainGeomentryFrontReadOnly = false };
        // The initializer ran before this subscription, so its assignments raised nothing that
        // reached SettingsChangeed; only the changes made below go through the rule.
        vm.PropertyChanged += vm.SettingsChangeed;

        // Turning Back on is expected to switch Front on and lock it read-only.
        vm.Back = true;
        Assert.True(vm.Front);
        Assert.True(vm.IsMainGeomentryFrontReadOnly);

        // Turning Back off unlocks Front but leaves it on: the handler does not restore the false
        // that Front had before.
        vm.Back = false;
        Assert.True(vm.Front);
        Assert.False(vm.IsMainGeomentryFrontReadOnly);
    }

    [Fact]
    public void FrameConfigurationBase_GetNone_AndDisplayNameFallsBackToName()
    {
        var none = FrameConfigurationBase.GetNone();

        // The placeholder carries "<None>" as its name, "-1" as its Guid, configuration type NONE
        // and an Undefined material.
        Assert.Equal(("<None>", "-1", ConfigurationType.NONE, StructuralMaterialType.Undefined),
            (none.Name, none.Guid, none.Ct, none.StrMaterialType));
        // A display name of only whitespace counts as unset, so DisplayName gives Name; any other
        // text is kept as set.
        none.DisplayName = " ";
        Assert.Equal("<None>", none.DisplayName);
        none.DisplayName = "Nothing";
        Assert.Equal("Nothing", none.DisplayName);
    }

    [Fact]
    public void ConfigurationNaming_TellsOfEveryAssignment()
    {
        var naming = new ConfigurationNaming("Old");
        var changed = new List<string>();
        naming.PropertyChanged += (_, e) => changed.Add(e.PropertyName);

        // The same value is assigned twice and both assignments are reported, so the setter raises
        // PropertyChanged without comparing with the old value; listeners must cope with repeats.
        naming.NewName = "New";
        naming.NewName = "New";
        naming.OverwriteExisting = true;

        Assert.Equal(["NewName", "NewName", "OverwriteExisting"], changed);
    }

    [Fact]
    public void DimensionSideAndJoinBetweenItem_Name_IsTheLabelElseTheEnumName()
    {
        // Builds an item with only Position set and reads its Name.
        string NameOf(DimensionElementsInViewPosition position) => new DimensionSideAndJoinBetweenItem { Position = position }.Name;

        Assert.Equal("Front Elements in View", NameOf(DimensionElementsInViewPosition.Front));
        Assert.Equal("Back Elements in View", NameOf(DimensionElementsInViewPosition.Back));
        // Sides maps to the singular label "Side Elements in View".
        Assert.Equal("Side Elements in View", NameOf(DimensionElementsInViewPosition.Sides));
        // 7 names no member of the enum, so Name falls back to the enum's own text, which for an
        // undefined value is its number, "7".
        Assert.Equal("7", NameOf((DimensionElementsInViewPosition)7));
    }

    [Fact]
    public void ProjectNumberNI_WrapsTheProjectNumber_ElseTheElementId()
    {
        var doc = new Document();
        var element = new Element(doc);
        var item = new ProjectNumberNI { Prefix = "P-", Suffix = "A" };

        // A blank project number counts as empty: the value falls back to the element's
        // IntegerValue, still wrapped as "P-" + id + "A", and IsValueEmpty reports true although a
        // string is returned.
        doc.ProjectInformation.Number = " ";
        Assert.Equal($"P-{element.Id.IntegerValue}A", item.GetValue(element));
        Assert.True(item.IsValueEmpty(element));

        // With "12" the result is the prefix, the number and the suffix joined with nothing
        // between: "P-12A".
        doc.ProjectInformation.Number = "12";
        Assert.Equal("P-12A", item.GetValue(element));
        Assert.False(item.IsValueEmpty(element));
    }

    [Fact]
    public void InsertedDetailAndHost_GetDetailRuleInHost_ByRuleInstanceElseByDetail()
    {
        var doc = new Document();
        var detail = new Element(doc);
        var byGuid = new InsertedRulesList { RuleInsatnceGUID = "r1" };
        // byGuid can match only by its rule instance GUID; byDetail also lists the detail's
        // UniqueId, so it can match by the detail.
        var byDetail = new InsertedRulesList { RuleInsatnceGUID = "r2", InsertedDetailsUIds = [detail.UniqueId] };
        var group = new InsertedSmartDetailsByConfig { InsertedElementsToHost = [byGuid, byDetail] };
        // Passes null for the second and last constructor arguments; GetDetailRuleInHost is
        // expected to work with those left null.
        InsertedRulesList RuleOf(IEInfo info, Element element) =>
            new InsertedDetailAndHost(info, null, group, element, null).GetDetailRuleInHost();

        // When the info names "r1", that rule wins even though the detail is listed in byDetail.
        Assert.Same(byGuid, RuleOf(new IEInfo { RuleInsatnceGUID = "r1" }, detail));
        // With no info, the detail's UniqueId finds byDetail.
        Assert.Same(byDetail, RuleOf(null, detail));
        Assert.Null(RuleOf(null, null));
        doc.Delete(detail.Id);
        // After the detail is deleted from the document, the same element object is expected to
        // match no rule.
        Assert.Null(RuleOf(null, detail));
    }

    [Fact]
    public void SmartDetailHost_PersistThenRefresh_ReadsTheInfoKeptOnTheHost()
    {
        var doc = new Document();
        var wall = new Element(doc);
        // The host info is kept on a String parameter under IHInfo.ParameterName, so the wall
        // needs that parameter before Persist can store anything.
        wall.AddParameter(IHInfo.ParameterName, StorageType.String);
        var host = new SmartDetailHost(new ElementOrLinkedElement(wall), null, doc);

        // Refresh on a parameter that holds nothing leaves HostInfo null rather than throwing.
        host.Refresh();
        Assert.Null(host.HostInfo);

        host.HostInfo = new IHInfo(new IEInfo { UId = wall.UniqueId });
        host.Persist();
        // Clearing HostInfo before Refresh makes the assert below read what Persist stored on the
        // parameter, not the object set just above.
        host.HostInfo = null;
        host.Refresh();

        Assert.Equal(wall.UniqueId, host.HostInfo.HostInfo.UId);
        // The kept UId is the wall's own UniqueId, and the id check is expected to report true for
        // it.
        Assert.True(host.IsHostInfoIdEqualToHostElementId());
    }

    [Fact]
    public void AvailableHostsFilter_AllowsTheCategoriesOfTheConfigurationType_AndNoReferences()
    {
        var doc = new Document();
        Element Of(BuiltInCategory category) => new Element(doc) { Category = new Category(category) };
        var wall = Of(BuiltInCategory.OST_Walls);
        var beam = Of(BuiltInCategory.OST_StructuralFraming);
        var details = new AvailableHostsFilter();
        var endFaces = new AvailableHostsFilter(SmartDetailsConfigurationType.PointEndFaces);

        // With no configuration type given, walls and structural framing may be picked, while
        // detail components and an element with no category may not.
        Assert.True(details.AllowElement(wall));
        Assert.True(details.AllowElement(beam));
        Assert.False(details.AllowElement(Of(BuiltInCategory.OST_DetailComponents)));
        Assert.False(details.AllowElement(new Element(doc)));
        // PointEndFaces narrows the choice to structural framing, so the wall is refused.
        Assert.False(endFaces.AllowElement(wall));
        Assert.True(endFaces.AllowElement(beam));
        // AllowReference refuses even a null reference, so a pick can only end on an element.
        Assert.False(details.AllowReference(null, XYZ.Zero));
    }

    [Fact]
    public void SelectAndInsertHandler_PlacesADetailOnThePickedHost_NothingOnARefusedPickOrWithoutAType()
    {
        var doc = new Document();
        var uiDoc = new UIDocument(doc);
        var wall = new Element(doc) { Category = new Category(BuiltInCategory.OST_Walls) };
        var detailType = new FamilySymbol(doc) { Category = new Category(BuiltInCategory.OST_DetailComponents) };
        var form = new DetailsOnVerticalFace(uiDoc, detailType);
        var handler = new AdditionalDetailsServiceSelectAndInsertEventHandler(form);

        // No pick is set yet, so PickObject throws OperationCanceledException; the test goes on,
        // so Execute must not let that exception escape.
        handler.Execute(new UIApplication());
        // A detail-component pick is expected to insert nothing, the same as a cancelled pick.
        uiDoc.Selection.SetPick(new Element(doc) { Category = new Category(BuiltInCategory.OST_DetailComponents) }, XYZ.Zero);
        handler.Execute(new UIApplication());
        Assert.Empty(form.InsertedDetails.Items);
        // Checks the document as well as the form, so a detail created but not recorded would fail
        // too.
        Assert.Empty(new FilteredElementCollector(doc).OfClass(typeof(FamilyInstance)));

        // This pick stays set on the shared Selection, so the untyped run and the final run both
        // see the wall hit at (1, 0, 2).
        uiDoc.Selection.SetPick(wall, new XYZ(1, 0, 2));
        var untyped = new DetailsOnVerticalFace(uiDoc, null);
        // With no detail type the handler is expected to insert nothing, even on a valid wall
        // pick.
        new AdditionalDetailsServiceSelectAndInsertEventHandler(untyped).Execute(new UIApplication());
        Assert.Empty(untyped.InsertedDetails.Items);
        Assert.Empty(new FilteredElementCollector(doc).OfClass(typeof(FamilyInstance)));

        // The first handler, whose form has a detail type, now sees the wall pick left set above.
        handler.Execute(new UIApplication());

        var inserted = Assert.Single(form.InsertedDetails.Items);
        Assert.Same(wall, inserted.RelatedElement);
        var detail = Assert.IsType<FamilyInstance>(inserted.InsertedElement);
        // The new instance is hosted on the picked wall and uses the form's detail type.
        Assert.Equal((wall, detailType), (detail.Host, detail.Symbol));
        // The detail is placed at the point where the pick hit the wall.
        Assert.True(((LocationPoint)detail.Location).Point.IsAlmostEqualTo(new XYZ(1, 0, 2)));
        Assert.Same(detail, new FilteredElementCollector(doc).OfClass(typeof(FamilyInstance)).Single());
    }
}
