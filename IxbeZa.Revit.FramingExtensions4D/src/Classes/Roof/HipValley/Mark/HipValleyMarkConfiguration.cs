namespace IxbeZa.Revit.FramingExtensions4D.Classes.Roof.HipValley.Mark
{
    /// <summary>
    /// Конфигурация маркировки накосного/ендовного стропила.
    /// </summary>
    public class HipValleyMarkConfiguration
    {
    }
}
