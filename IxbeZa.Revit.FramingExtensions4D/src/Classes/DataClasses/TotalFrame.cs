using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using IxbeZa.Revit.FramingExtensions4D.Classes.Framing.Nogging;
using IxbeZa.Revit.FramingExtensions4D.Classes.Mark;

namespace IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// One frame of a host: the members its framing created, each with its line, segment and stud
    /// type, and the settings it was framed with.
    /// </summary>
    public class TotalFrame
    {
        private readonly ConfigurationType _configurationType;

        public TotalFrame(ConfigurationType configurationType)
        {
            _configurationType = configurationType;
        }

        /// <summary>
        /// The framing adds each member here as it creates it; deleted members stay listed.
        /// </summary>
        public List<LineBeamAndSegmentUID> Beams { get; } = new List<LineBeamAndSegmentUID>();

        public CommonWallFrameInfo CommonWallFrameInfo { get; } = new CommonWallFrameInfo();

        public TwoArrayNoggingsManager VerticalFreeNoggingManager { get; } = new TwoArrayNoggingsManager();

        public ConfigurationType GetConfigurationType()
        {
            return _configurationType;
        }

        /// <summary>
        /// Members of the asked stud types that are still in the document; deleted ones are
        /// skipped.
        /// </summary>
        public List<FamilyInstance> GetBeams(Document doc, List<StudType> studTypes)
        {
            return Beams
                .Where(b => studTypes.Contains(b.StudType) && b.Beam.IsValidObject)
                .Select(b => doc.GetElement(b.Beam.Id))
                .OfType<FamilyInstance>()
                .ToList();
        }
    }
}
