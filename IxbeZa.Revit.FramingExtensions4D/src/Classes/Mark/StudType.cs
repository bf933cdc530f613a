namespace IxbeZa.Revit.FramingExtensions4D.Classes.Mark
{
    /// <summary>
    /// The role of a framing member in its frame. INVALID marks a member whose role is not set.
    /// </summary>
    public enum StudType
    {
        INVALID,
        VerticalStud,
        RidgeStud,
        TopCover,
        BottomPad,
        TopCrippleStud,
        TopCrippleRidgeStud,
        BottomCripleStud,
        BottomTrimmerStud,
        TopTrimmerStud,
        NoggingOnStuds,
    }
}
