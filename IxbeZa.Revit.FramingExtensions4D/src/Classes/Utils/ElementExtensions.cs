using Autodesk.Revit.DB;

namespace IxbeZa.Revit.FramingExtensions4D.Classes.Utils
{
    public static class ElementExtensions
    {
        /// <summary>
        /// Sets the named text parameter; an element without that parameter is left unchanged.
        /// </summary>
        public static void SetParameterValue(this Element element, string parameterName, string value)
        {
            element.LookupParameter(parameterName)?.Set(value);
        }
    }
}
