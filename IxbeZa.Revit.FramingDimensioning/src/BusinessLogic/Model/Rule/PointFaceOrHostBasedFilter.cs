namespace IxbeZa.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    /// <summary>
    /// Which point-based elements are dimensioned: all of them, only face-based ones, or only
    /// hosted ones.
    /// </summary>
    public enum PointFaceOrHostBasedFilter
    {
        All,
        OnlyFaceBased,
        OnlyHosted
    }
}
