namespace IxbeZa.Revit.FramingExtensions4D.Classes.Roof.HipValley
{
    /// <summary>
    /// Конфигурация накосного/ендовного стропила.
    /// </summary>
    public class HipValleyConfigVm
    {
    }
}
