using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.UI.Selection;
using IxbeZa.Revit.FramingExtensions4D.Forms.SmartDetails.SelectionFilters;

namespace IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses.Details.AdditionalDetails
{
    public static class AdditionalDetailsService
    {
        /// <summary>
        /// Asks for a host that takes details, places one detail of the form's type on it where it
        /// was picked, and records the detail with its host in the form, inside a transaction. A
        /// cancelled pick throws Revit's OperationCanceledException before anything is placed.
        /// </summary>
        public static void SelectAndInsert(DetailsOnVerticalFace form)
        {
            var reference = form.UiDoc.Selection.PickObject(ObjectType.Element, new AvailableHostsFilter());
            var document = form.UiDoc.Document;
            using (var transaction = new Transaction(document, "Insert Smart Detail"))
            {
                transaction.Start();
                var host = document.GetElement(reference);
                var detail = document.Create.NewFamilyInstance(reference.GlobalPoint, form.DetailType, host, StructuralType.NonStructural);
                form.InsertedDetails.AddItem(host, detail);
                transaction.Commit();
            }
        }
    }
}
