using IxbeZa.Revit.FramingExtensions4D.Classes.Roof.HipValley;
using IxbeZa.Revit.FramingExtensions4D.Classes.Roof.HipValley.Mark;

namespace IxbeZa.Revit.FramingExtensions4D.Classes.Roof.ConfigsSelection
{
    /// <summary>
    /// Конфигурация вставки стропил.
    /// </summary>
    public class RafterInsertionConfig
    {
        /// <summary>
        /// Индекс.
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// Конфигурация накосного/ендовного стропила.
        /// </summary>
        public HipValleyConfigVm Config { get; set; }

        /// <summary>
        /// Конфигурация маркировки накосного/ендовного стропила.
        /// </summary>
        public HipValleyMarkConfiguration MarkConfig { get; set; }
    }
}
