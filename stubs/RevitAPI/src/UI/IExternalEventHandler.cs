// Stand-in for Revit's API (Autodesk.Revit.UI.IExternalEventHandler): what Revit runs when an
// external event is raised, at a time when the model may be changed.
namespace Autodesk.Revit.UI;

public interface IExternalEventHandler
{
    void Execute(UIApplication app);

    string GetName();
}
