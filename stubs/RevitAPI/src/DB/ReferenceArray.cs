// Stand-in for Revit's API (Autodesk.Revit.DB.ReferenceArray): the references that a dimension
// measures between, in order.
using System.Collections.Generic;

namespace Autodesk.Revit.DB;

public class ReferenceArray
{
    internal List<Reference> Items { get; } = [];

    public void Append(Reference reference) => Items.Add(reference);
}
