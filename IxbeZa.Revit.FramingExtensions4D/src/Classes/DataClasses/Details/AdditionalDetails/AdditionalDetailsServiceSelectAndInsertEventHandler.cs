/*
 * Lets Revit run the pick-and-insert step from a form: when the matching external event is raised,
 * Revit calls Execute and the handler passes its stored form to
 * AdditionalDetailsService.SelectAndInsert.
 */
using IxbeZa.Revit.FramingDimensioning;
using IxbeZa.Wpf.Extensions;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses.Details.AdditionalDetails
{
    public class AdditionalDetailsServiceSelectAndInsertEventHandler : IExternalEventHandler
    {
        /// <summary>
        /// Set once by the constructor and passed unchanged to every Execute call.
        /// </summary>
        private DetailsOnVerticalFace _form;
        public AdditionalDetailsServiceSelectAndInsertEventHandler(DetailsOnVerticalFace form)
        {
            _form = form;
        }
        public void Execute(UIApplication app)
        {
            // A cancelled pick ends the step quietly; any other failure is shown to the user.
            try
            {
                AdditionalDetailsService.SelectAndInsert(_form);
            }
            catch (Autodesk.Revit.Exceptions.OperationCanceledException) { }
            catch (System.Exception ex)
            {
                TaskDialog.Show("Error", ex.Message);
            }
        }
        /// <summary>
        /// Revit calls this to get a name for the handler; it returns a fixed string.
        /// </summary>
        public string GetName()
        {
            return "AdditionalDetailsServiceSelectAndInsertEventHandler";
        }
    }
}
