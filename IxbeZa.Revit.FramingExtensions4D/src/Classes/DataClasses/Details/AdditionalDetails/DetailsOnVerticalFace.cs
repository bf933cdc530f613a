using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using IxbeZa.ElementExtentions.StorageClasses;

namespace IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses.Details.AdditionalDetails
{
    /// <summary>
    /// The model of the screen that inserts details on vertical faces: the UI document it works
    /// in, the detail type to insert, and each inserted detail paired with its host.
    /// </summary>
    public class DetailsOnVerticalFace
    {
        public DetailsOnVerticalFace(UIDocument uiDoc, FamilySymbol detailType)
        {
            UiDoc = uiDoc;
            DetailType = detailType;
        }

        public UIDocument UiDoc { get; }

        public FamilySymbol DetailType { get; set; }

        public InsertedElementData InsertedDetails { get; } = new InsertedElementData();
    }
}
