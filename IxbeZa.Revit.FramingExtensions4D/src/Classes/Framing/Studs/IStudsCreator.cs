namespace IxbeZa.Revit.FramingExtensions4D.Classes.Framing.Studs;

/// <summary>
/// Creates the studs of a wall frame.
/// </summary>
public interface IStudsCreator
{
}
