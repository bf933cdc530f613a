using Autodesk.Revit.DB;

namespace IxbeZa.ElementExtentions.StorageClasses
{
    /// <summary>
    /// An element of the current document or of a linked one; Instance is the element itself.
    /// </summary>
    public class ElementOrLinkedElement
    {
        public Element Instance;

        public ElementOrLinkedElement(Element instance)
        {
            Instance = instance;
        }
    }
}
