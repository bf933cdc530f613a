namespace IxbeZa.Revit.FramingExtensions4D.Classes.Mark
{
    /// <summary>
    /// The kind of nogging a block creates, used when its members are marked.
    /// </summary>
    public enum TypeOfNogging
    {
        HorizontalCustom,
    }
}
