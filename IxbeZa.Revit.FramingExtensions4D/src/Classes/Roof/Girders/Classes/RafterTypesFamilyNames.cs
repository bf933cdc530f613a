using Autodesk.Revit.DB;

namespace IxbeZa.Revit.FramingExtensions4D.Classes.Roof.Girders.Classes
{
    /// <summary>
    /// Альтернативные имена семейств.
    /// </summary>
    public class RafterTypesFamilyNames
    {
        /// <summary>
        /// Every name here is a plain settable string with no initializer, so it stays null until
        /// assigned. Nothing in this class checks that a name is set, non-empty or distinct from
        /// the others.
        /// </summary>
        public string FAMILY_COMMON_BEAM { get; set; }

        public string FAMILY_ROOF_BEAM { get; set; }

        public string FAMILY_COMMON_RAFTER { get; set; }

        public string FAMILY_HIP_BEAM { get; set; }

        public string FAMILY_VALLEY_BEAM { get; set; }

        public string FAMILY_RIDGE_BEAM { get; set; }

        public string FAMILY_GIRDER_BEAM { get; set; }

        public string FAMILY_COLLAR_BEAM { get; set; }

        /// <summary>
        /// Held apart from the collar beam name, so the double variant can name a different family
        /// or the same one.
        /// </summary>
        public string FAMILY_COLLAR_DOUBLE_BEAM { get; set; }

        public string FAMILY_BATTEN_BEAM { get; set; }


        public string FAMILY_FRAMING_SORT_TAG { get; set; }

        /// <summary>
        /// Семейство слеперов
        /// </summary>
        public string FAMILY_SLEEPER { get; set; }

        /// <summary>
        /// Семейство обвязок
        /// </summary>
        public string FAMILY_TRIMMER { get; set; }

        /// <summary>
        /// Семейство окоемов спереди дормера
        /// </summary>
        public string FAMILY_DORMER_FRAME_FRONT_DOUBLE { get; set; }

        /// <summary>
        /// Семейства окоемов сбоку дормера для одностойкoвого дормера
        /// </summary>
        public string FAMILY_DORMER_FRAME_SIDE_MONO { get; set; }


        /// <summary>
        /// Семейства окоемов сбоку дормера для двухстойкoвого дормера
        /// </summary>
        public string FAMILY_DORMER_FRAME_SIDE_DOUBLE { get; set; }


    }
}
