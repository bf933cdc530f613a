using Autodesk.Revit.DB;

using Prism.Events;

using IxbeZa.CommonControls.Filtering.Implementations.Persistance;
using IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses.AdditionalElement;
using IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using IxbeZa.Revit.FramingExtensions4D.Classes.Mark;

namespace IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel {
    public static class HorizontalAdditonalNoggingVmFactory {
        /// <summary>
        /// Создает VM-блок горизонтальных усилений стандартный
        /// </summary>
        public static NoggingBlockVm CreateStandard(AdditionalElementCreateData settings, TotalFrame frame, TypesFilter typesFilter, bool extendEndsEnabled, Document doc, FormShowReason formShowReason, IEventAggregator eventAggregator) {
            // The form show reason is set at construction so the VM has it before the block wraps
            // it.
            var noggingVm = new HorAdditionalElementVM(settings, typesFilter,
                frame.CommonWallFrameInfo.ToolsSettings.EnableFormulasForWoodElements,
                frame.GetConfigurationType(), frame) {
                showReason = formShowReason
            };
            // The block is built with null for its first two arguments and the two after the
            // element-belongs value, and with no padding; only the nogging VM carries the frame
            // and type filter here. The configuration type is read again from the frame, so both
            // objects get the same one, and the block is never built as an edge block.
            return new NoggingBlockVm(null, null, settings.NoggingSettings.Block, extendEndsEnabled,
                StudType.NoggingOnStuds, frame.GetConfigurationType(), false, typesFilter, doc,
                TypeOfNogging.HorizontalCustom, eventAggregator,
                KingSimpleAndCustomVm.GetNonExistingElementBelongs(), null, noggingVm, null);
        }
    }
}
