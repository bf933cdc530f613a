// Stand-in for Revit's API (Autodesk.Revit.UI.TaskDialog): with no screen, a dialog writes its title
// and text to the console.
using System;

namespace Autodesk.Revit.UI;

public static class TaskDialog
{
    public static void Show(string title, string mainInstruction)
    {
        Console.WriteLine($"{title}: {mainInstruction}");
    }
}
