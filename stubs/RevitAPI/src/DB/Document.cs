// Stand-in for Revit's API (Autodesk.Revit.DB.Document): an in-memory model that holds its elements.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB;

public class Document
{
    private readonly List<Element> _elements = [];
    private int _lastId;
    private ProjectInfo _projectInformation;

    internal IEnumerable<Element> Elements => _elements;

    public Creation.Document Create => new(this);

    public ProjectInfo ProjectInformation => _projectInformation ??= new ProjectInfo(this);

    internal void Add(Element element)
    {
        element.Id = new ElementId(++_lastId);
        element.UniqueId = Guid.NewGuid().ToString();
        _elements.Add(element);
    }

    public Element GetElement(ElementId id) => _elements.FirstOrDefault(e => e.Id == id);

    public Element GetElement(Reference reference) => GetElement(reference.ElementId);

    /// <summary>
    /// Removes only the element with this id, while Revit also deletes the elements that depend on
    /// it and returns their ids as well.
    /// </summary>
    public ICollection<ElementId> Delete(ElementId id)
    {
        var removed = _elements.RemoveAll(e => e.Id == id);
        return removed > 0 ? [id] : [];
    }
}
