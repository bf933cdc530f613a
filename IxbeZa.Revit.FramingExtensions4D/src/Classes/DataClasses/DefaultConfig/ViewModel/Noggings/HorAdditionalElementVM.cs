using IxbeZa.CommonControls.Filtering.Implementations.Persistance;
using IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses.AdditionalElement;
using IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;

namespace IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings {
    /// <summary>
    /// View model of horizontal additional elements of a frame, keeping what it is built with.
    /// </summary>
    public class HorAdditionalElementVM {
        /// <summary>
        /// Why the form showing this view model is open.
        /// </summary>
        public FormShowReason showReason;

        public HorAdditionalElementVM(AdditionalElementCreateData settings, TypesFilter typesFilter, bool enableFormulasForWoodElements, ConfigurationType configurationType, TotalFrame frame) {
            Settings = settings;
            TypesFilter = typesFilter;
            EnableFormulasForWoodElements = enableFormulasForWoodElements;
            ConfigurationType = configurationType;
            Frame = frame;
        }

        public AdditionalElementCreateData Settings { get; }
        public TypesFilter TypesFilter { get; }
        public bool EnableFormulasForWoodElements { get; }
        public ConfigurationType ConfigurationType { get; }
        public TotalFrame Frame { get; }
    }
}
