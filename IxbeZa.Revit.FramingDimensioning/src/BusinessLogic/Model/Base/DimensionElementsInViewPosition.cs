namespace IxbeZa.Revit.FramingDimensioning.BusinessLogic.Model.Base
{
    /// <summary>
    /// Where elements lie in a view, as seen from it: in front, at the back, or at the sides.
    /// </summary>
    public enum DimensionElementsInViewPosition
    {
        Front,
        Back,
        Sides
    }
}
