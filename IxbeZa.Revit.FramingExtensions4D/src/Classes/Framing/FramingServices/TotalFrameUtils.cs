using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses;
using IxbeZa.Revit.FramingExtensions4D.Classes.Mark;
using IxbeZa.Revit.FramingExtensions4D.Classes.Services.GetFrameElement;
using IxbeZa.Revit.FramingExtensions4D.Classes.Services.GetFrameElement.FetchSettings;

namespace IxbeZa.Revit.FramingExtensions4D.Classes.Framing.FramingServices
{
    public static class TotalFrameUtils
    {
        private static readonly List<StudType> OpeningStudTypes = new List<StudType>
        {
            StudType.TopCrippleStud,
            StudType.TopCrippleRidgeStud,
            StudType.BottomCripleStud,
            StudType.BottomTrimmerStud,
            StudType.TopTrimmerStud,
        };

        /// <summary>
        /// The host's main frame (its first), which its frames align with; the main frame aligns
        /// with itself. Null when the frame is not one of the host's.
        /// </summary>
        public static TotalFrame GetMainFrameForAlignWithMainFrame(FramingHost host, TotalFrame frame)
        {
            return host.Frames.Contains(frame) ? host.Frames[0] : null;
        }

        /// <summary>
        /// The frame's members still in the document whose line is vertical, from the given
        /// segments (all of them when segmentUids is null). Opening trimmers and cripples count
        /// only when takeOpeningElements is true; build-in-place members are left out when the
        /// opening settings say so.
        /// </summary>
        public static List<LineBeamAndSegmentUID> GetVerticalLinesAndBeams(TotalFrame frame, Document doc, List<string> segmentUids, FetchVerticalLinesAndBeamsSettings settings, bool takeOpeningElements)
        {
            return frame.Beams.Where(b =>
                    b.Beam.IsValidObject && doc.GetElement(b.Beam.Id) != null
                    && Math.Abs(Math.Abs(b.Line.Direction.Z) - 1) < 1e-9
                    && (segmentUids == null || segmentUids.Contains(b.SegmentUID))
                    && (takeOpeningElements || !OpeningStudTypes.Contains(b.StudType))
                    && !(settings.OpeningSettings.DontTakeBuildInPlace
                         && b.Beam.LookupParameter(BeamCreator.BuildInPlaceParameterName)?.AsInteger() == 1))
                .ToList();
        }
    }
}
