/*
 * Checks two helpers from the Revit extensions. The first is a set of factory methods that build
 * parameter-info entries with fixed Uids and captions, together with the string checks that
 * recognise each Uid. The second is a failure preprocessor that tells a transaction to continue or
 * roll back, depending on the failures and resolutions it is handed. Console.Out is captured so
 * the tests can tell which calls print a message.
 */
using System;
using System.IO;
using Autodesk.Revit.DB;
using IxbeZa.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;
using IxbeZa.Revit.Extentions.Forms;
using Xunit;

namespace IxbeZa.Tests;

public class RevitExtentionsTests
{
    [Fact]
    public void AdditionalCalculatedParamInfo_EntriesCarryTheirUidAndCaption_AndOnlyThatUidIsRecognized()
    {
        var byConfig = AdditionalCalculatedParamInfoUtils.ConstructByConfigurationParamInfo();
        var createShared = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParamInfo();
        var createSharedItem = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParameterInfo();
        var sortMark = AdditionalCalculatedParamInfoUtils.ConstructSortMarkNumberParameterData();

        Assert.Equal(("6D0E0173-3C21-4896-B996-9FB0F8EF743B", "<Select Predefined Configuration with Parameter>"), (byConfig.Uid, byConfig.Name));
        Assert.Equal(("9F2B2CB6-2F4E-4915-B0DB-F47B31083911", "<Create New Shared Parameter>"), (createShared.Uid, createShared.Name));
        // The create-shared item reuses the Uid and caption of the create-shared entry and differs
        // only by being marked Virtual.
        Assert.Equal((createShared.Uid, createShared.Name, true), (createSharedItem.Uid, createSharedItem.Name, createSharedItem.Virtual));
        Assert.Equal(("954C61B0-1066-4FE2-89EE-4832D32C8857", "Sort Mark Number"), (sortMark.Uid, sortMark.Name));

        // Each check accepts its own Uid as written, but the lower-cased copies below fail, so the
        // match is case-sensitive.
        Assert.True(byConfig.Uid.IsByConfigParam() && createShared.Uid.IsCreateSharedParamGuid() && sortMark.Uid.IsCalculatedSortMarkParamGuid());
        Assert.False(byConfig.Uid.ToLowerInvariant().IsByConfigParam());
        Assert.False(createShared.Uid.ToLowerInvariant().IsCreateSharedParamGuid());
        Assert.False(sortMark.Uid.ToLowerInvariant().IsCalculatedSortMarkParamGuid());
    }

    [Fact]
    public void CantReplaceWarningSwallower_RollsBackRepeatedOrCannotMakeTypeFailures_ElseContinues()
    {
        // One swallower instance is reused for every call below.
        var swallower = new CantReplaceWarningSwallower();
        var other = new FailureDefinitionId(Guid.NewGuid());
        // A StringWriter replaces Console.Out so printed messages can be asserted; the finally
        // block restores the previous writer even when an assertion throws.
        var console = new StringWriter();
        var previous = Console.Out;
        Console.SetOut(console);
        try
        {
            // No failures at all, and a failure offering only Default and DeleteElements, both let
            // the transaction continue.
            Assert.Equal(FailureProcessingResult.Continue, swallower.PreprocessFailures(new FailuresAccessor()));
            Assert.Equal(FailureProcessingResult.Continue, swallower.PreprocessFailures(new FailuresAccessor(
                new FailureMessageAccessor(other, FailureResolutionType.Default, FailureResolutionType.DeleteElements))));
            // A CannotMakeTypeCB failure rolls back even when it follows an unrelated one, and
            // nothing is printed for it.
            Assert.Equal(FailureProcessingResult.ProceedWithRollBack, swallower.PreprocessFailures(new FailuresAccessor(
                new FailureMessageAccessor(other), new FailureMessageAccessor(BuiltInFailures.FamilyFailures.CannotMakeTypeCB))));
            Assert.Equal("", console.ToString());

            // The same id again, now also offering MoveElements, rolls back, and this is the one
            // call that prints Cannot resolve failures.
            Assert.Equal(FailureProcessingResult.ProceedWithRollBack, swallower.PreprocessFailures(new FailuresAccessor(
                new FailureMessageAccessor(other, FailureResolutionType.Default, FailureResolutionType.MoveElements, FailureResolutionType.DeleteElements))));
            Assert.Contains("Cannot resolve failures", console.ToString());
        }
        finally
        {
            Console.SetOut(previous);
        }
    }
}
