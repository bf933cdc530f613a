namespace IxbeZa.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    /// <summary>
    /// Which elements a dimensioning rule takes. All point-based elements unless told otherwise.
    /// </summary>
    public class FilterElementsConfiguration
    {
        public PointFaceOrHostBasedFilter FaceOrHostBasedFilter { get; set; }
    }
}
