/*
 * Gathers, once at construction, what a block of noggings is shown and built with. That is the
 * frame and its host, the connection blocks of the noggings and their padding, the members' stud
 * type and mark kind, and the document and event aggregator. It also keeps the marks view model,
 * the wrapped nogging view model and a predicate that says which existing elements belong to the
 * block. Each argument is stored as handed in and exposed read-only, with no checks.
 */
using Autodesk.Revit.DB;

using Prism.Events;

using IxbeZa.CommonControls.Filtering.Implementations.Persistance;
using IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using IxbeZa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using IxbeZa.Revit.FramingExtensions4D.Classes.Mark;
using IxbeZa.Wpf.Extensions.EventsHandlers.WeakAction;

namespace IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings {
    /// <summary>
    /// View model of a block of noggings: the nogging view model it wraps and what the block is
    /// built with, kept as handed in.
    /// </summary>
    public class NoggingBlockVm {
        public NoggingBlockVm(TotalFrame frame, FramingHost framingHost, CustomConnectionBase config, bool extendEnds,
            StudType studType, ConfigurationType configurationType, bool isEdge, TypesFilter typesFilter,
            Document document, TypeOfNogging markType, IEventAggregator eventAggregator,
            WeakFunc<string, bool> elementBelongs, MarksVm marks, HorAdditionalElementVM noggingVm,
            CustomConnectionBase padding) {
            // The properties are get-only, so this constructor is the only place they are set, and
            // a changed setting needs a new instance.
            Frame = frame;
            FramingHost = framingHost;
            Config = config;
            ExtendEnds = extendEnds;
            StudType = studType;
            ConfigurationType = configurationType;
            IsEdge = isEdge;
            TypesFilter = typesFilter;
            Document = document;
            MarkType = markType;
            EventAggregator = eventAggregator;
            ElementBelongs = elementBelongs;
            Marks = marks;
            NoggingVm = noggingVm;
            Padding = padding;
        }

        public TotalFrame Frame { get; }
        public FramingHost FramingHost { get; }
        /// <summary>
        /// Config and Padding are kept by reference, so later edits to either block show through
        /// here.
        /// </summary>
        public CustomConnectionBase Config { get; }
        public bool ExtendEnds { get; }
        public StudType StudType { get; }
        public ConfigurationType ConfigurationType { get; }
        public bool IsEdge { get; }
        public TypesFilter TypesFilter { get; }
        public Document Document { get; }
        public TypeOfNogging MarkType { get; }
        public IEventAggregator EventAggregator { get; }
        /// <summary>
        /// Takes an element's unique id. KingSimpleAndCustomVm.GetNonExistingElementBelongs gives
        /// one under which no element belongs.
        /// </summary>
        public WeakFunc<string, bool> ElementBelongs { get; }
        public MarksVm Marks { get; }
        public HorAdditionalElementVM NoggingVm { get; }

        /// <summary>
        /// The block of the padding laid beside the noggings; null for none.
        /// </summary>
        public CustomConnectionBase Padding { get; }
    }
}
