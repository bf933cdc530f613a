/*
 * Tests dimensioning code: a line comparer that looks at direction alone, a measurer that
 * dimensions a beam along its location line in a given or the active view, and moving a
 * measurement line. Every line is built with Line.CreateBound, so each has two distinct end points
 * and a unit Direction.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using IxbeZa.ElementExtentions;
using IxbeZa.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using IxbeZa.Revit.FramingDimensioning.BusinessLogic.Measure;
using IxbeZa.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using IxbeZa.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using IxbeZa.Revit.FramingDimensioning.DataAccess.Repositories;
using Xunit;

namespace IxbeZa.Tests;

public class DimensioningTests
{
    [Fact]
    public void ParallelLinesComparer_ReversedShiftedLineIsEqualAndHashesAlike_PerpendicularIsNot()
    {
        var comparer = new ParallelLinesDirectionEqualityComparer();
        // Runs along (1, 2, 3).
        var line = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 3));
        // Runs (5,5,5) − (7,9,11) = (−2, −4, −6), which is −2 × (1, 2, 3): parallel but of
        // opposite sense and placed elsewhere.
        var reversed = Line.CreateBound(new XYZ(7, 9, 11), new XYZ(5, 5, 5));
        // (2, −1, 0) · (1, 2, 3) = 2 − 2 + 0 = 0, so this line is at right angles to the first.
        var perpendicular = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(2, -1, 0));

        Assert.True(comparer.Equals(line, reversed));
        // Equal lines must also hash alike, or a hashed set would keep both.
        Assert.Equal(comparer.GetHashCode(line), comparer.GetHashCode(reversed));
        // The Z axis in both senses has unit directions (0, 0, 1) and (0, 0, −1); these must hash
        // alike too.
        Assert.Equal(comparer.GetHashCode(Line.CreateBound(XYZ.Zero, new XYZ(0, 0, 1))),
            comparer.GetHashCode(Line.CreateBound(new XYZ(0, 0, 1), XYZ.Zero)));
        Assert.False(comparer.Equals(line, perpendicular));
    }

    [Fact]
    public void SingleElementMeasurer_DimensionsTheBeamLength_InTheGivenViewElseTheActiveOne()
    {
        var doc = new Document();
        // The active view is a different View from the one passed in, so the asserts can tell
        // which view the dimension went to.
        var uiDoc = new UIDocument(doc) { ActiveView = new View(doc) };
        var view = new View(doc);
        var beam = new Element(doc) { Location = new LocationCurve(Line.CreateBound(new XYZ(1, 2, 0), new XYZ(3, 4, 1))) };
        // A DimensionType that the rule does not name, so the assert below shows that the measurer
        // uses the rule's own type.
        new DimensionType(doc);
        var rule = new ElementMeasureRule { DimensionType = new DimensionType(doc) };
        var measurer = (View v) => new SingleElementMeasurerGeneric(
            new DocumentContainer(uiDoc), rule, new DimensionTypesRepository(doc), v);

        var dimension = Assert.Single(measurer(view).Measure(beam));
        Assert.Same(view, dimension.View);
        Assert.Same(rule.DimensionType, dimension.DimensionType);
        // The beam runs (3,4,1) − (1,2,0) = (2, 2, 1), whose length is √(4 + 4 + 1) = 3.
        Assert.Equal(3, dimension.Value!.Value, 9);

        // With no view given, the dimension goes to the active view.
        Assert.Same(uiDoc.ActiveView, Assert.Single(measurer(null).Measure(beam)).View);
        // Measuring null gives null, not an empty result.
        Assert.Null(measurer(view).Measure(null));
    }

    [Fact]
    public void MeasurementBase_MoveTo_KeepsDirectionAndLength_StartsAtThePoint()
    {
        // The line runs (2, 2, 1) from the origin, so its length is 3 and its unit direction is
        // (2, 2, 1) / 3.
        var measurement = new MeasurementBase { MeasureLine = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(2, 2, 1)) };

        // Moving to (5, −1, 2) is expected to bring the end to (7, 1, 3): the start moves and the
        // direction and length stay.
        measurement.MoveTo(new XYZ(5, -1, 2));

        Assert.True(measurement.MeasureLine.GetEndPoint(0).IsAlmostEqualTo(new XYZ(5, -1, 2)));
        Assert.True(measurement.MeasureLine.Direction.IsAlmostEqualTo(new XYZ(2, 2, 1) / 3));
        Assert.Equal(3, measurement.MeasureLine.Length, 9);
    }
}
