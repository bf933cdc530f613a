/*
 * Returns a document's elements whose class matches a type fixed at construction, handing the
 * lookup to CollectorUtils.
 */
using System;
using System.Collections.Generic;
using IxbeZa.Common.ValueProviders.Interfaces;
using IxbeZa.ElementUtils;
using Autodesk.Revit.DB;

namespace IxbeZa.BimCore.Services.ElementProviders;

public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
{
    private Type _type;

    public ElementsProviderOfType(Type type)
    {
        _type = type;
    }

    public List<Element> Provide(Document doc)
    {
        // Each call queries the given document again; nothing is cached between calls.
        return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
    }
}
