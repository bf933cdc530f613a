using Autodesk.Revit.DB;

namespace IxbeZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// View model of one configuration in the tree window, made against the document the window
    /// works on.
    /// </summary>
    public class PartOrSheathingConfigurationTreeWindowVM<T>
    {
        public PartOrSheathingConfigurationTreeWindowVM(Document doc, T configuration)
        {
            Document = doc;
            Configuration = configuration;
        }

        public Document Document { get; }

        public T Configuration { get; }
    }
}
