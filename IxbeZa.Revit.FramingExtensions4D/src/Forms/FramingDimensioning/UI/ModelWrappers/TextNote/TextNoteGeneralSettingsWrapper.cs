using IxbeZa.WorkshopDrawings.TextNote;

namespace IxbeZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ModelWrappers.TextNote;

/// <summary>
/// Wraps the general text note settings for a screen, which shows all of them only when told to.
/// </summary>
public class TextNoteGeneralSettingsWrapper
{
    public TextNoteGeneralSettingsWrapper(TextNoteGeneralSettings model, bool displayFullTextNoteSetting)
    {
        Model = model;
        DisplayFullTextNoteSetting = displayFullTextNoteSetting;
    }

    public TextNoteGeneralSettings Model { get; }

    public bool DisplayFullTextNoteSetting { get; }
}
