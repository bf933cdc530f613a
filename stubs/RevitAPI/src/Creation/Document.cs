// Stand-in for Revit's API (Autodesk.Revit.Creation.Document, reached through Document.Create):
// creates elements in its document.
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;

namespace Autodesk.Revit.Creation;

public class Document
{
    private readonly DB.Document _document;

    internal Document(DB.Document document)
    {
        _document = document;
    }

    /// <summary>
    /// Adds to the document a dimension in the view that measures, along the line, the distance
    /// from the first reference to the last.
    /// </summary>
    public Dimension NewDimension(View view, Line line, ReferenceArray references, DimensionType dimensionType)
    {
        var span = references.Items[references.Items.Count - 1].Point - references.Items[0].Point;
        return new Dimension(_document, view, dimensionType, Math.Abs(span.DotProduct(line.Direction)));
    }

    /// <summary>
    /// Adds to the document an instance of the symbol, of the symbol's category, placed at the
    /// location on the host. Like Revit, refuses a null symbol before it adds anything.
    /// </summary>
    public FamilyInstance NewFamilyInstance(XYZ location, FamilySymbol symbol, Element host, StructuralType structuralType)
    {
        if (symbol == null)
            throw new ArgumentNullException(nameof(symbol));
        return new FamilyInstance(_document, host)
        {
            Symbol = symbol,
            Category = symbol.Category,
            Location = new LocationPoint(location),
        };
    }
}
