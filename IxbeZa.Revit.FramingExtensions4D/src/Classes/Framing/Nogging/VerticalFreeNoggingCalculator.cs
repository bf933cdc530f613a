/*
 * Gathers the vertical lines and beams of a frame, read with the vertical free nogging settings.
 * The calculator keeps the host and frame given to its constructor. GetMainFrameLines picks either
 * that frame or the main frame that TotalFrameUtils finds for it. It then passes the settings to
 * TotalFrameUtils.GetVerticalLinesAndBeams.
 */
using System.Collections.Generic;
using IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses;
using IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using IxbeZa.Revit.FramingExtensions4D.Classes.Framing.FramingServices;
using IxbeZa.Revit.FramingExtensions4D.Classes.Services.GetFrameElement.FetchSettings;

namespace IxbeZa.Revit.FramingExtensions4D.Classes.Framing.Nogging
{
    public class VerticalFreeNoggingCalculator
    {
        private readonly FramingHost _frameHost;
        private readonly TotalFrame _frame;
        private TwoArrayNoggingsManager _twoArrayManager;

        public VerticalFreeNoggingCalculator(FramingHost frameHost, TotalFrame frame)
        {
            _frameHost = frameHost;
            _frame = frame;
        }



        public List<LineBeamAndSegmentUID> GetMainFrameLines(bool isByCurrentFrame)
        {
            List<LineBeamAndSegmentUID> mainLines = new List<LineBeamAndSegmentUID>();
            try
            {
                TotalFrame mainFrame;

                // True uses the held frame; false asks TotalFrameUtils for the main frame to align
                // with, which may come back null.
                if (isByCurrentFrame) mainFrame = _frame;
                else mainFrame = TotalFrameUtils.GetMainFrameForAlignWithMainFrame(_frameHost, _frame);

                if (mainFrame != null)
                {
                    // Settings always come from the held frame, even when lines are read from the
                    // main frame.
                    VerticalFreeNogingInfo verticalFreeNogingInfo = _frame.VerticalFreeNoggingManager.Settings.Settings as VerticalFreeNogingInfo;
                    if (verticalFreeNogingInfo != null)
                    {
                        FetchVerticalLinesAndBeamsSettings sett = verticalFreeNogingInfo.Settings;
                        // Build-in-place openings are taken into account for this fetch, whatever
                        // the stored setting says.
                        sett.OpeningSettings.DontTakeBuildInPlace = false;
                        mainLines = TotalFrameUtils.GetVerticalLinesAndBeams(
                            mainFrame,
                            _frameHost.Document,
                            null,
                            sett,
                            true
                            );
                    }
                }

            }
            catch
            {
                // A failed step gives null, so that it is not taken for a frame with no lines.
                return null;
            }
            // Empty when no main frame or vertical nogging settings are found.
            return mainLines;
        }
    }
}
