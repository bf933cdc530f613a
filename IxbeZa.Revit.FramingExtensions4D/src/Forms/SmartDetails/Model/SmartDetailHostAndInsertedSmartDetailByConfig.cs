/*
 * Holds a host together with the group of smart details inserted on it by config, so both travel
 * as one object; it only stores the two references given to its constructor.
 */
namespace IxbeZa.Revit.FramingExtensions4D.Forms.SmartDetails.Model
{
    public class SmartDetailHostAndInsertedSmartDetailByConfig
    {
        public SmartDetailHost SmartDetailHost;
        public InsertedSmartDetailsByConfig InsertedSmartDetailsByConfig;

        public SmartDetailHostAndInsertedSmartDetailByConfig(SmartDetailHost smartDetailHost, InsertedSmartDetailsByConfig insertedSmartDetailsByConfig)
        {
            SmartDetailHost = smartDetailHost;
            InsertedSmartDetailsByConfig = insertedSmartDetailsByConfig;
        }
    }
}
