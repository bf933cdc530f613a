/*
 * Makes the text note general settings wrapper usable under a view model type, adding no members,
 * so all state and behaviour come from the base wrapper.
 */
using IxbeZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ModelWrappers.TextNote;
using IxbeZa.WorkshopDrawings.TextNote;

namespace IxbeZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels.TextNotes;

public class TextNoteGeneralSettingsViewModel : TextNoteGeneralSettingsWrapper
{
    /// <summary>
    /// Both arguments pass unchanged to the base constructor, and no further setup runs here.
    /// </summary>
    public TextNoteGeneralSettingsViewModel(TextNoteGeneralSettings model, bool displayFullTextNoteSetting) 
        : base(model, displayFullTextNoteSetting)
    {
    }
}
