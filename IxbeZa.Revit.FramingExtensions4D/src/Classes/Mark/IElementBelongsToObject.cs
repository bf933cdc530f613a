namespace IxbeZa.Revit.FramingExtensions4D.Classes.Mark
{
    /// <summary>
    /// Something that tells whether an element, given by its unique id, belongs to it.
    /// </summary>
    public interface IElementBelongsToObject
    {
        bool ElementBelongs(string elementGuid);
    }
}
