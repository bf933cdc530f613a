// Stand-in for Revit's API (Autodesk.Revit.DB.Element): an element that its document holds, with an
// id and a unique id that the document hands out when the element is created, a location, a
// category and named parameters.
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB;

public class Element
{
    private readonly List<Parameter> _parameters = [];

    public Element(Document document)
    {
        Document = document;
        document.Add(this);
    }

    public Document Document { get; }

    public ElementId Id { get; internal set; }

    public string UniqueId { get; internal set; }

    public string Name { get; set; } = "";

    public Category Category { get; set; }

    public Location Location { get; set; }

    /// <summary>
    /// False once the element has been deleted from its document.
    /// </summary>
    public bool IsValidObject => Document.GetElement(Id) == this;

    public Parameter LookupParameter(string name) => _parameters.FirstOrDefault(p => p.Name == name);

    /// <summary>
    /// The stand-in's own way to give an element a parameter, as its family or project would.
    /// </summary>
    public Parameter AddParameter(string name, StorageType storageType)
    {
        var parameter = new Parameter(name, storageType);
        _parameters.Add(parameter);
        return parameter;
    }
}
