/*
 * Builds list entries for parameter pickers whose uids are fixed GUID strings and whose captions
 * come from translated text. It also offers string extension checks that recognise those uids. The
 * constructors and the checks share the three static GUID fields, so an entry built here passes
 * its matching check.
 */
using IxbeZa.BimCore.Enums;
using IxbeZa.BimCore.Models.Parameters;
using IxbeZa.Revit.Extentions.Utilities;
using Autodesk.Revit.DB;
using ElementParameterInfo = IxbeZa.ElementExtentions.ParameterInfo;

namespace IxbeZa.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses
{
    public static class AdditionalCalculatedParamInfoUtils
    {
        /// <summary>
        /// These fields are public and not readonly, so assigning one changes both what the
        /// constructors stamp and what the checks accept.
        /// </summary>
        public static string ByConfigParamGuid = "6D0E0173-3C21-4896-B996-9FB0F8EF743B";
        public static string CreateSharedParamGuid = "9F2B2CB6-2F4E-4915-B0DB-F47B31083911";
        public static string CalculatedSortMarkParamGuid = "954C61B0-1066-4FE2-89EE-4832D32C8857";

        public static ParamInfo ConstructByConfigurationParamInfo()
        {
            return new ParamInfo(ByConfigParamGuid, TranslationUtilities.GetText("globalCaptionParameterByConfiguration", "<Select Predefined Configuration with Parameter>"));
        }

        public static ParamInfo ConstructCreateSharedParamParamInfo()
        {
            return new ParamInfo(CreateSharedParamGuid, TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"));
        }

        public static ElementParameterInfo ConstructCreateSharedParamParameterInfo()
        {
            // This carries the same uid and caption as ConstructCreateSharedParamParamInfo, but as
            // an ElementParameterInfo flagged Virtual with StorageType.None.
            return new ElementParameterInfo(TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"), StorageType.None) { Virtual = true, Uid = CreateSharedParamGuid };
        }

        public static ParamInfo ConstructSortMarkNumberParameterData()
        {
            // This entry is a read-only integer parameter reported with a built-in source, even
            // though its uid is a GUID.
            return new ParamInfo()
            {
                Uid = CalculatedSortMarkParamGuid,
                Name = TranslationUtilities.GetText("globalCaptionSortMarkNumber", "Sort Mark Number"),
                Source = ParameterSource.BuiltInParameter,
                ParamStorageType = StorageType.Integer,
                IsReadOnly = true,
            };
        }

        public static bool IsByConfigParam(this string uid)
        {
            // The == comparison is ordinal and case-sensitive, so a lowercase form of the GUID
            // returns false, and so does null.
            return uid == ByConfigParamGuid;
        }

        public static bool IsCreateSharedParamGuid(this string uid)
        {
            return uid == CreateSharedParamGuid;
        }

        public static bool IsCalculatedSortMarkParamGuid(this string uid)
        {
            return uid == CalculatedSortMarkParamGuid;
        }
    }
}
