/*
 * Tests element and geometry helpers: a provider that finds the elements of one class in a
 * document, an equality comparer for lines, removal from a list of inserted element pairs, and a
 * cut precollector that hands back the list it holds.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using IxbeZa.BimCore.Services.ElementProviders;
using IxbeZa.ElementExtentions.StorageClasses;
using IxbeZa.Geometry;
using IxbeZa.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using IxbeZa.GeometryAnalyzer.Models;
using Xunit;

namespace IxbeZa.Tests;

public class ElementsAndGeometryTests
{
    /// <summary>
    /// A subclass that no other element in the test shares, so the provider's class filter has
    /// something to tell apart.
    /// </summary>
    private class Beam(Document document) : Element(document);

    [Fact]
    public void ElementsProviderOfType_ReturnsOnlyThatClass_AndTracksTheDocument()
    {
        var doc = new Document();
        var beam = new Beam(doc);
        // A plain Element, which the provider must leave out because it is the base class, not
        // Beam.
        new Element(doc);
        var provider = new ElementsProviderOfType(typeof(Beam));

        Assert.Equal([beam], provider.Provide(doc));

        var added = new Beam(doc);
        // A Beam added after the provider was built shows up, so Provide reads the document on
        // each call; the ordered assert also expects the beams in the order they were created.
        Assert.Equal([beam, added], provider.Provide(doc));
    }

    [Fact]
    public void LineComparer_EqualLinesHashAlike_OtherEndIsNotEqual()
    {
        var comparer = new LineComparer();
        var line = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 0));
        var same = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 0));
        // Differs only at its end, (1, 3, 0) against (1, 2, 0).
        var other = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 3, 0));

        Assert.True(comparer.Equals(line, same));
        // A HashSet built with this comparer keeps one of two equal lines.
        Assert.Single(new HashSet<Line>([line, same], comparer));
        Assert.False(comparer.Equals(line, other));
    }

    [Fact]
    public void InsertedElementData_Delete_RemovesOnlyTheFirstMatch()
    {
        var doc = new Document();
        var host = new Element(doc);
        var detail = new Element(doc);
        var data = new InsertedElementData();
        var first = data.AddItem(host, detail);
        // The same host and detail pair is added twice; AddItem returns each new item so the test
        // can tell them apart.
        var second = data.AddItem(host, detail);
        var kept = data.AddItem(host, new Element(doc));

        data.Delete(detail);

        // Only the first pair that matches is removed; the duplicate and the other item stay, in
        // their order.
        Assert.Equal([second, kept], data.Items);
    }

    [Fact]
    public void CutsPrecollectorEmpty_ReturnsTheListHeldInCuts()
    {
        var precollector = new CutsPrecollectorEmpty { Cuts = [new CutInfo()] };

        // Called with null and an empty list, it returns the very list held in Cuts, not a copy.
        Assert.Same(precollector.Cuts, precollector.CollectPossibleCuts(null, []));
    }
}
