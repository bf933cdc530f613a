// Stand-in for Revit's API (Autodesk.Revit.Exceptions.OperationCanceledException): thrown when the
// user cancels an operation, such as a pick.
using System;

namespace Autodesk.Revit.Exceptions;

public class OperationCanceledException : Exception
{
    public OperationCanceledException(string message)
        : base(message)
    {
    }
}
