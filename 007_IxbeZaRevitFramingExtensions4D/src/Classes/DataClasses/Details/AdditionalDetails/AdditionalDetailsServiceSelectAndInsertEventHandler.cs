using IxbeZa.Revit.FramingDimensioning;
using IxbeZa.Wpf.Extensions;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses.Details.AdditionalDetails
{
    /// <summary>
    /// Revit calls Execute when the external event is raised, where the model may be changed.
    /// </summary>
    public class AdditionalDetailsServiceSelectAndInsertEventHandler : IExternalEventHandler
    {
        private DetailsOnVerticalFace _form;
        public AdditionalDetailsServiceSelectAndInsertEventHandler(DetailsOnVerticalFace form)
        {
            _form = form;
        }
        public void Execute(UIApplication app)
        {
            // Any exception from the selection and insert step is discarded here, so nothing
            // reaches the host.
            try
            {
                AdditionalDetailsService.SelectAndInsert(_form);
            }
            catch { }
        }
        public string GetName()
        {
            return "AdditionalDetailsServiceSelectAndInsertEventHandler";
        }
    }
}
