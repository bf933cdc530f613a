/*
 * Adds a start offset and a flag for placing top cripples by a virtual header to the top-cripple
 * settings, and can start from an existing top-cripple settings object.
 */
using IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses.Opening.OpeningModel.Configurations;
using IxbeZa.Utilities;

namespace IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.JoinedOpening
{
    public class JoinedCrippleSettings : TopCrippleSettings
    {
        public double StartOffset { get; set; }

        public bool TopCripplesPlacingByVirtualHeader { get; set; }

        public JoinedCrippleSettings()
        {
            
        }

        public JoinedCrippleSettings(TopCrippleSettings settings)
        {
            // Fills this instance from the given base-type settings through a reflection helper.
            ReflectionUtils.CopyBaseClassValuesToDerivedClass<TopCrippleSettings, JoinedCrippleSettings>(settings, this);
        }
    }
}
