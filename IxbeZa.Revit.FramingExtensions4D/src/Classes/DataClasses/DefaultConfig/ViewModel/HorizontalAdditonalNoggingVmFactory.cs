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
            // Always false in this factory, so the block is never built as an edge block.
            var isKingWithPadding = false;
            
            // The form show reason is set at construction so the VM has it before the block wraps
            // it.
            var noggingVm = new HorAdditionalElementVM(settings, typesFilter,
                frame.CommonWallFrameInfo.ToolsSettings.EnableFormulasForWoodElements,
                frame.GetConfigurationType(), frame) {
                showReason = formShowReason
            };
            var config = settings.NoggingSettings.Block;
            var extendEnds = extendEndsEnabled;
            var studType = StudType.NoggingOnStuds;
            // Read again from the frame after being passed to the nogging VM, so both objects get
            // the same configuration type.
            var configType = frame.GetConfigurationType();
            var isEdge = isKingWithPadding;
            var curTypesFilter = typesFilter;
            var document = doc;
            var pathologyMarkTypeable = TypeOfNogging.HorizontalCustom;
            var noggingVm1 = noggingVm;
            // The block is built with null for its first two arguments and the two after the
            // element-belongs value, and with no padding; only the nogging VM carries the frame
            // and type filter here.
            var noggingVal = new NoggingBlockVm(null, null, config, extendEnds, studType, configType,
                isEdge, curTypesFilter, document, pathologyMarkTypeable, eventAggregator,
                KingSimpleAndCustomVm.GetNonExistingElementBelongs(), null, noggingVm1, null);
            return noggingVal;
        }
    }
}
