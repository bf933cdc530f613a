using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace IxbeZa.ElementUtils;

public static class CollectorUtils
{
    /// <summary>
    /// Collects afresh, on each call, the document's elements of the given class.
    /// </summary>
    public static List<Element> GetElementsOfCategoryClass(Document doc, Type type)
    {
        return new FilteredElementCollector(doc).OfClass(type).ToElements().ToList();
    }
}
