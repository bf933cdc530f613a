using Autodesk.Revit.UI;

namespace IxbeZa.ElementExtentions
{
    /// <summary>
    /// Holds the UI document that the add-in works in.
    /// </summary>
    public class DocumentContainer
    {
        public UIDocument UiDoc;

        public DocumentContainer(UIDocument uiDoc)
        {
            UiDoc = uiDoc;
        }
    }
}
