namespace IxbeZa.Revit.FramingExtensions4D.Classes.Utils
{
    /// <summary>
    /// State of the running tool: the kind of host it frames and whether it is the steel tool.
    /// The tool sets it when it starts; screens read it, for example to pick their pictures.
    /// </summary>
    public static class GLOBAL_STATE
    {
        public enum FrameHostType
        {
            Wall,
            Floor
        }

        public static FrameHostType FRAME_HOST_TYPE = FrameHostType.Wall;

        /// <summary>
        /// False while the wood tool runs.
        /// </summary>
        public static bool STEEL_TOOL;

        public static bool IsSteelTool()
        {
            return STEEL_TOOL;
        }
    }
}
