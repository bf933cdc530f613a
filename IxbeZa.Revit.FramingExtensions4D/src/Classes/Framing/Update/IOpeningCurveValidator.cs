using Autodesk.Revit.DB;

namespace IxbeZa.Revit.FramingExtensions4D.Classes.Framing.Update
{
    /// <summary>
    /// Decides which opening curves the framing update frames around.
    /// </summary>
    public interface IOpeningCurveValidator
    {
        bool IsCurveValidForFrame(Curve c);
    }
}
