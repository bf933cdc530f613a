namespace IxbeZa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.ViewModel
{
    /// <summary>
    /// View model of one item of a custom framing join.
    /// </summary>
    public class ItemInJoinVm
    {
    }
}
