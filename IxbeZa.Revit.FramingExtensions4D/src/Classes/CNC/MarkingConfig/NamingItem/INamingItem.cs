using Autodesk.Revit.DB;

namespace IxbeZa.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig.NamingItem
{
    /// <summary>
    /// One part of a CNC marking label: the text it gives for an element, and whether the value
    /// behind that text is missing.
    /// </summary>
    public interface INamingItem
    {
        string GetValue(Element element);

        bool IsValueEmpty(Element element);
    }
}
