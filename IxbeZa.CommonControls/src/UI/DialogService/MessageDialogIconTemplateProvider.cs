/*
 * Maps a MessageDialogIcon value to an icon ControlTemplate taken from shared resources. Field
 * initializers look up every template once per instance, and Get only picks a stored field. A
 * lookup that fails or returns something other than a ControlTemplate leaves that field null, so
 * Get may return null.
 */
using System.Windows.Controls;
using IxbeZa.Wpf.Controls;

namespace IxbeZa.CommonControls.UI.DialogService;

public class MessageDialogIconTemplateProvider {
    /// <summary>
    /// Any value without its own arm, including an undefined cast enum value, takes the default arm
    /// and gets the Icon_Info template, as Information does.
    /// </summary>
    public ControlTemplate? Get(MessageDialogIcon icon)
        => icon switch {
               MessageDialogIcon.Success => _successTemplate,
               MessageDialogIcon.Information => _informationTemplate,
               MessageDialogIcon.Warning => _warningTemplate,
               MessageDialogIcon.Error => _errorTemplate,
               MessageDialogIcon.Question => _questionTemplate,
               MessageDialogIcon.Exclamation => _exclamationTemplate,
               _ => _noneTemplate,
           };

    private readonly ControlTemplate? _noneTemplate
        = SharedResources.GetResource("Icon_Info") as ControlTemplate;

    private readonly ControlTemplate? _informationTemplate
        = SharedResources.GetResource("Icon_Info") as ControlTemplate;

    private readonly ControlTemplate? _successTemplate
        = SharedResources.GetResource("Icon_Success") as ControlTemplate;

    private readonly ControlTemplate? _warningTemplate
        = SharedResources.GetResource("Icon_Warning") as ControlTemplate;

    private readonly ControlTemplate? _errorTemplate
        = SharedResources.GetResource("Icon_Error") as ControlTemplate;

    private readonly ControlTemplate? _questionTemplate
        = SharedResources.GetResource("Icon_QuestionMark") as ControlTemplate;

    /// <summary>
    /// Reuses the Icon_Warning key, so Exclamation and Warning show the same icon.
    /// </summary>
    private readonly ControlTemplate? _exclamationTemplate
        = SharedResources.GetResource("Icon_Warning") as ControlTemplate;
}
