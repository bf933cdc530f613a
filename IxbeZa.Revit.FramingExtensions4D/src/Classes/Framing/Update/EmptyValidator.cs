/*
 * Implements the opening-curve validator check by accepting every curve unconditionally, even
 * null, without inspecting it.
 */
using Autodesk.Revit.DB;

namespace IxbeZa.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class EmptyValidator : IOpeningCurveValidator
    {
        public bool IsCurveValidForFrame(Curve c)
        {
            return true;
        }
    }
}
