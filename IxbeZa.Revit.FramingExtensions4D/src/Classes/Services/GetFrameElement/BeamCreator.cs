using Autodesk.Revit.DB;

namespace IxbeZa.Revit.FramingExtensions4D.Classes.Services.GetFrameElement
{
    public static class BeamCreator
    {
        /// <summary>
        /// The yes/no parameter of a framing member that says it is built in place.
        /// </summary>
        public const string BuildInPlaceParameterName = "Build In Place";

        /// <summary>
        /// A beam without the parameter is left unchanged.
        /// </summary>
        public static void SetBuildInPlace(FamilyInstance beam, bool buildInPlace)
        {
            beam.LookupParameter(BuildInPlaceParameterName)?.Set(buildInPlace ? 1 : 0);
        }
    }
}
