/*
 * Rolls back a Revit transaction when any posted failure has had three or more resolution attempts
 * or is the family failure CannotMakeTypeCB; otherwise failure processing continues.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace IxbeZa.Revit.Extentions.Forms;

public class CantReplaceWarningSwallower : IFailuresPreprocessor
{
    public FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor)
    {
        IList<FailureMessageAccessor> failureMessages = failuresAccessor.GetFailureMessages();
        foreach (FailureMessageAccessor failureMessageAccessor in failureMessages)
        {
            // Checked first, so such a message shows a dialog before rolling back even when it is
            // CannotMakeTypeCB; the first matching message ends the scan.
            if (failuresAccessor.GetAttemptedResolutionTypes(failureMessageAccessor).Count >= 3)
            {
                TaskDialog.Show("Error", "Cannot resolve failures - transaction will be rolled back.");
                return FailureProcessingResult.ProceedWithRollBack;
            }

            if (failureMessageAccessor.GetFailureDefinitionId() ==
                BuiltInFailures.FamilyFailures.CannotMakeTypeCB)
            {
                return FailureProcessingResult.ProceedWithRollBack;
            }
        }

        return FailureProcessingResult.Continue;
    }
}
