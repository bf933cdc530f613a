namespace IxbeZa.CommonControls.UI.DialogService;

/// <summary>
/// The icon a message dialog shows. None is 0, so it is the default value, and it shows the
/// information icon.
/// </summary>
public enum MessageDialogIcon {
    None,
    Information,
    Success,
    Warning,
    Error,
    Question,
    Exclamation,
}
