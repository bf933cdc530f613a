// Plays Revit's part on the Revit stand-in: builds a small document, then calls the add-in as Revit
// would and prints what each call returned.
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using IxbeZa.BimCore.Services.ElementProviders;
using IxbeZa.ElementExtentions;
using IxbeZa.Revit.Extentions.Forms;
using IxbeZa.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using IxbeZa.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using IxbeZa.Revit.FramingDimensioning.DataAccess.Repositories;
using IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses;
using IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses.Details.AdditionalDetails;
using IxbeZa.Revit.FramingExtensions4D.Classes.Framing.Parameters;
using IxbeZa.Revit.FramingExtensions4D.Classes.Mark;
using IxbeZa.Revit.FramingExtensions4D.Classes.Services.GetFrameElement;

var doc = new Document();
// The measurer below is given this active view, so step 2 prints its name as the dimension's view.
var uiDoc = new UIDocument(doc) { ActiveView = new View(doc) { Name = "Level 1" } };
// A wall is a category that the Details configuration supports, so it can be picked as the host in
// step 5.
var wall = new Element(doc) { Name = "Wall", Category = new Category(BuiltInCategory.OST_Walls) };
var frame = new TotalFrame(ConfigurationType.NONE);
// Each beam gets a straight location line and the build-in-place parameter, and is added to
// frame.Beams so that step 3 can reach it through the frame.
FamilyInstance AddBeam(string name, StudType studType, XYZ start, XYZ end)
{
    var line = Line.CreateBound(start, end);
    var beam = new FamilyInstance(doc) { Name = name, Category = new Category(BuiltInCategory.OST_StructuralFraming), Location = new LocationCurve(line) };
    // The parameter starts at 1, so step 3 shows what SetBuildInPlaceToFalse leaves in it.
    beam.AddParameter(BeamCreator.BuildInPlaceParameterName, StorageType.Integer).Set(1);
    frame.Beams.Add(new LineBeamAndSegmentUID(line, "segment 1", beam, studType));
    return beam;
}
// The stud runs 8 units up from the origin, the top cover spans 12 along x at its top, and the
// nogging spans 2 at half its height.
var stud = AddBeam("Stud", StudType.VerticalStud, XYZ.Zero, new XYZ(0, 0, 8));
AddBeam("Top cover", StudType.TopCover, new XYZ(0, 0, 8), new XYZ(12, 0, 8));
AddBeam("Nogging", StudType.NoggingOnStuds, new XYZ(0, 0, 4), new XYZ(2, 0, 4));
var dimensionType = new DimensionType(doc) { Name = "Linear" };
var detailType = new FamilySymbol(doc) { Name = "Anchor", Category = new Category(BuiltInCategory.OST_DetailComponents) };

// At this point the document holds three FamilyInstance elements, the beams; the wall and the two
// types are of other classes.
Console.WriteLine("1. Beams: " + string.Join(", ", new ElementsProviderOfType(typeof(FamilyInstance)).Provide(doc).ConvertAll(e => e.Name)));

var measurer = new SingleElementMeasurerGeneric(new DocumentContainer(uiDoc), new ElementMeasureRule { DimensionType = dimensionType },
    new DimensionTypesRepository(doc), uiDoc.ActiveView);
foreach (var dimension in measurer.Measure(stud))
    Console.WriteLine($"2. {stud.Name} dimensioned in {dimension.View.Name} with {dimension.DimensionType.Name}: {dimension.Value}");

new NulifyBuildInPlaceParameters(frame, doc).SetBuildInPlaceToFalse();
foreach (var beam in frame.Beams)
    Console.WriteLine($"3. {beam.Beam.Name} built in place: {beam.Beam.LookupParameter(BeamCreator.BuildInPlaceParameterName).AsInteger()}");

// The failure lists no attempted resolutions, because the params array is left empty.
var failures = new FailuresAccessor(new FailureMessageAccessor(BuiltInFailures.FamilyFailures.CannotMakeTypeCB));
Console.WriteLine("4. Failures preprocessed: " + new CantReplaceWarningSwallower().PreprocessFailures(failures));

var form = new DetailsOnVerticalFace(uiDoc, detailType);
// The wall and the point (6, 0, 4) are set as the pick before the handler runs, standing in for
// the user's click.
uiDoc.Selection.SetPick(wall, new XYZ(6, 0, 4));
new AdditionalDetailsServiceSelectAndInsertEventHandler(form).Execute(new UIApplication());
foreach (var item in form.InsertedDetails.Items)
    Console.WriteLine($"5. Inserted {((FamilyInstance)item.InsertedElement).Symbol.Name} (id {item.InsertedElement.Id}) on {item.RelatedElement.Name} (id {item.RelatedElement.Id})");
